// A plain stand-in for the game: only what the mod uses, its own checks answering true. Main loads
// the mod, then asks for landmarks and mutators on a tile an argument ("water" or land).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using RimWorld;
using RimWorld.Planet;

namespace Verse
{
    public class ModContentPack { }

    public class Mod
    {
        public Mod(ModContentPack content) { }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            Activator.CreateInstance(Type.GetType("NoLandmarksOffshore.NoLandmarksOffshoreMod, NoLandmarksOffshore"), new ModContentPack());
            var layer = new SurfaceLayer();
            foreach (string word in args)
            {
                var tile = new PlanetTile { tileId = layer.Tiles.Count };
                layer.Tiles.Add(new Tile { WaterCovered = word == "water" });
                Console.WriteLine(word + ": IsValidTile " + new LandmarkDef().IsValidTile(tile, layer)
                    + ", TryAddMutator " + new WorldGenStep_Mutators().TryAddMutator(layer[tile], layer, null));
            }
        }
    }
}

namespace Verse.Noise
{
    public class NoiseModule { }
}

namespace RimWorld.Planet
{
    public struct PlanetTile { public int tileId; }

    public class Tile { public bool WaterCovered; }

    public class PlanetLayer
    {
        public List<Tile> Tiles = new List<Tile>();

        public Tile this[PlanetTile tile] => Tiles[tile.tileId];
    }

    public class SurfaceLayer : PlanetLayer { }
}

namespace RimWorld
{
    public class TileMutatorDef { }

    public class LandmarkDef
    {
        /// <summary>
        /// Answers true for any tile and layer, skipping the game's own checks, so a false result
        /// comes from the mod.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsValidTile(PlanetTile tile, PlanetLayer layer) => true;
    }

    public class WorldGenStep_Mutators
    {
        /// <summary>
        /// Likewise true for any arguments, nulls included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TryAddMutator(Tile tile, PlanetLayer layer, TileMutatorDef mutator) => true;
    }
}
