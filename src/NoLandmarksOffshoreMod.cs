/*
 * Applies all Harmony patches at mod load; two prefixes then reject water-covered surface-layer
 * tiles for landmark validity and mutator addition by forcing false and skipping the original,
 * while other cases run the game's code.
 */
using HarmonyLib;
using RimWorld;
using RimWorld.Planet;
using Verse;
using Verse.Noise;

namespace NoLandmarksOffshore
{
    public class NoLandmarksOffshoreMod : Mod
    {
        public NoLandmarksOffshoreMod(ModContentPack content) : base(content)
        {
            var harmony = new Harmony("yourname.nolandmarksoffshore");
            // PatchAll finds both prefix classes through their HarmonyPatch attributes.
            harmony.PatchAll();
        }
    }

    // Patch para LandmarkDef.IsValidTile(PlanetTile, PlanetLayer)
    // Para que las landmarks NO sean válidas en tiles de agua en el mundo generado.
    [HarmonyPatch(typeof(LandmarkDef), nameof(LandmarkDef.IsValidTile))]
    public static class Patch_LandmarkDef_IsValidTile
    {
        /// <summary>
        /// Returning false skips the original method, so the __result set here becomes the call's
        /// answer.
        /// </summary>
        public static bool Prefix(PlanetTile tile, PlanetLayer layer, ref bool __result)
        {
            // Solo se aplica a capadeMapa principal me parece
            if (layer is SurfaceLayer)
            {
                Tile t = layer[tile];
                // A null tile falls through to the original check instead of being rejected.
                if (t != null && t.WaterCovered)
                {
                    __result = false;
                    return false;
                }
            }

            return true; // seguimos con el código original
        }
    }

    [HarmonyPatch(typeof(WorldGenStep_Mutators), nameof(WorldGenStep_Mutators.TryAddMutator))]
    public static class Patch_WorldGenStep_Mutators_TryAddMutator
    {
        /// <summary>
        /// The tile arrives already resolved, so null, non-surface and land tiles all run the
        /// original method.
        /// </summary>
        public static bool Prefix(Tile tile, PlanetLayer layer, TileMutatorDef mutator, ref bool __result)
        {
            // Solo en mundo principal
            if (layer is SurfaceLayer && tile != null && tile.WaterCovered)
            {
                __result = false;
                return false;
            }

            return true;
        }
    }


}
