// A test for each of the mod's two jobs, through the mod loaded once and the stand-in game.
using RimWorld;
using RimWorld.Planet;
using Verse;
using Xunit;

namespace NoLandmarksOffshore
{
    public class Tests
    {
        // Surface tiles 0, 1, 2: water, land, none.
        static readonly Tile Water = new Tile { WaterCovered = true };
        static readonly SurfaceLayer Surface = new SurfaceLayer { Tiles = { Water, new Tile(), null } };
        /// <summary>
        /// A plain PlanetLayer holding the same water tile at id 0, so both tests show the rule
        /// holds only on a SurfaceLayer.
        /// </summary>
        static readonly PlanetLayer Other = new PlanetLayer { Tiles = { Water } };

        /// <summary>
        /// Runs once before the first test, so the mod is loaded before any call below.
        /// </summary>
        static Tests()
        {
            new NoLandmarksOffshoreMod(new ModContentPack());
        }

        static bool Landmark(int id, PlanetLayer layer) => new LandmarkDef().IsValidTile(new PlanetTile { tileId = id }, layer);

        static bool Mutator(Tile tile, PlanetLayer layer) => new WorldGenStep_Mutators().TryAddMutator(tile, layer, new TileMutatorDef());

        [Fact]
        public void LandmarksAreNotValidOnSurfaceWater()
        {
            Assert.False(Landmark(0, Surface));
            Assert.True(Landmark(1, Surface));
            // Id 2 holds null and still counts as valid, so a missing tile is not taken for water.
            Assert.True(Landmark(2, Surface));
            Assert.True(Landmark(0, Other));
        }

        [Fact]
        public void MutatorsAreNotAddedOnSurfaceWater()
        {
            Assert.False(Mutator(Water, Surface));
            Assert.True(Mutator(new Tile(), Surface));
            // Null passes here too.
            Assert.True(Mutator(null, Surface));
            Assert.True(Mutator(Water, Other));
        }
    }
}
