/*
 * Pins down which draws PokemonData.Generate takes, and in what order, by comparing its fields
 * with single outputs of the shared seed state; Draw(i) is the output after i steps. Draw 0 is the
 * gender when the ratio needs one, and the next draw is the nature. A parent choice follows when
 * both parents hold PERSIM, then comes the ability, then the power item choice, and one draw comes
 * after the last PID. Each case starts Generate on a fresh State, so the draw counts can be
 * compared.
 */
using System;
using System.Linq;

using pokemonutil;
using rngcalc;
using Xunit;

namespace SMSeedSearch.Tests
{
    /// <summary>
    /// The draw rules of PokemonData.Generate that the list and TSV jobs rest on.
    /// </summary>
    public class PokemonDataTests
    {
        /// <summary>
        /// Its count after return equals steps.
        /// </summary>
        private static TinyMT32 State(int steps)
        {
            TinyMT32 mt = new TinyMT32();
            mt.SetStatus(0x0CCA24D8, 0x11BA5AD5, 0xF2DAD045, 0xD95DD7B2);
            for (int i = 0; i < steps; i++)
            {
                mt.NextState();
            }
            return mt;
        }

        /// <summary>
        /// The i-th draw from the test state.
        /// </summary>
        private static uint Draw(int i)
        {
            // Builds a new state on each call, so Draw changes nothing and costs i steps.
            return State(i).GetTemperedValue();
        }

        private static PGenArgument Argument(Action<PGenArgument> set)
        {
            PGenArgument arg = new PGenArgument();
            // The parents get different natures, so the tests can tell which parent passed a
            // nature on.
            arg.natureString1 = "ようき";
            arg.natureString2 = "おくびょう";
            set(arg);
            return arg;
        }

        private static PokemonData Generate(TinyMT32 mt, PGenArgument arg)
        {
            PokemonData data = new PokemonData();
            data.Generate(mt, arg);
            return data;
        }

        [Fact]
        public void GenderIsDrawnForTheRatiosOnlyAndDittoTakesNoBallDraw()
        {
            // Thresholds for EVEN, ODD, EVEN_ODD, O3 and E3. The egg is female when Draw(0) % 252
            // + 1 is below the threshold: a draw of 130 gives 131, female for ODD (191) but male
            // for EVEN (127).
            uint[] female = { 127, 191, 63, 225, 31 };
            for (int type = 0; type < 5; type++)
            {
                PokemonData data = Generate(State(0), Argument(arg => arg.genderType = (GenderType)type));
                Assert.Equal(Draw(0) % 252 + 1 < female[type] ? "♀" : "♂", data.gender);
            }

            TinyMT32 drawn = State(0);
            PokemonData even = Generate(drawn, Argument(arg => { }));
            foreach (GenderType type in new[] { GenderType.MALE, GenderType.FEMALE, GenderType.HUMEI })
            {
                // Starting one step later skips the slot of the gender draw; equal IVs and equal
                // final counts show that fixed genders take no draw.
                TinyMT32 fixedGender = State(1);
                PokemonData data = Generate(fixedGender, Argument(arg => arg.genderType = type));
                // HUMEI shows an empty gender.
                Assert.Equal(type == GenderType.MALE ? "♂" : type == GenderType.FEMALE ? "♀" : "", data.gender);
                Assert.Equal(even.baseIV, data.baseIV);
                Assert.Equal(drawn.GetCount(), fixedGender.GetCount());
            }

            TinyMT32 ditto = State(0);
            Generate(ditto, Argument(arg => arg.isParentDitto = true));
            // A Ditto parent ends one draw earlier than the same egg without one.
            Assert.Equal(drawn.GetCount() - 1, ditto.GetCount());
        }

        [Fact]
        public void EverstoneGivesAParentsNatureWithOneDrawWhenBothHoldIt()
        {
            Assert.Equal(Util.GetNatureString(Draw(1) % 25), Generate(State(0), Argument(arg => { })).nature);
            // Only parent 2 holds PERSIM, so its nature is passed on.
            Assert.Equal("おくびょう", Generate(State(0), Argument(arg => arg.itemType2 = ItemType.PERSIM)).nature);

            PokemonData both = Generate(State(0), Argument(arg => arg.itemType1 = arg.itemType2 = ItemType.PERSIM));
            // With both holding PERSIM, an even Draw(2) picks parent 1. That extra draw pushes the
            // ability to Draw(3), where the default FIRST gives "1" below 80.
            Assert.Equal(Draw(2) % 2 == 0 ? "ようき" : "おくびょう", both.nature);
            Assert.Equal(Draw(3) % 100 < 80 ? "1" : "2", both.ability);
        }

        [Fact]
        public void AbilityDrawFollowsTheAbilityType()
        {
            for (int steps = 0; steps < 40; steps++)
            {
                // Gender takes draw 0 and nature draw 1, so the ability is draw steps + 2. SECOND
                // gives "1" below 20; HIDDEN also gives "2" below 40 and "夢" from 40 up.
                uint r = Draw(steps + 2) % 100;
                Assert.Equal(r < 20 ? "1" : "2", Generate(State(steps), Argument(arg => arg.abilityType = AbilityType.SECOND)).ability);
                Assert.Equal(r < 20 ? "1" : r < 40 ? "2" : "夢", Generate(State(steps), Argument(arg => arg.abilityType = AbilityType.HIDDEN)).ability);
            }
        }

        [Fact]
        public void RedStringAndPowerItemsSetTheInheritedStats()
        {
            for (int steps = 0; steps < 20; steps++)
            {
                // With no item, three stats come from the parents; with RED on a parent, five do.
                Assert.Equal(3, Generate(State(steps), Argument(arg => { })).inheritSlot.Count(slot => slot >= 0));
                Assert.Equal(5, Generate(State(steps), Argument(arg => arg.itemType2 = ItemType.RED)).inheritSlot.Count(slot => slot >= 0));

                PokemonData one = Generate(State(steps), Argument(arg => arg.itemType2 = ItemType.LENS));
                // LENS on parent 2 fixes C from that parent (slot 1) without raising the count.
                Assert.Equal(1, one.inheritSlot[(int)Param.C]);
                Assert.Equal(3, one.inheritSlot.Count(slot => slot >= 0));

                PokemonData both = Generate(State(steps), Argument(arg => { arg.itemType1 = ItemType.WEIGHT; arg.itemType2 = ItemType.ANKLE; }));
                // With a power item on each parent, Draw(steps + 3) picks one: even gives parent
                // 1's WEIGHT stat H, odd gives parent 2's ANKLE stat S.
                if (Draw(steps + 3) % 2 == 0)
                {
                    Assert.Equal(0, both.inheritSlot[(int)Param.H]);
                }
                else
                {
                    Assert.Equal(1, both.inheritSlot[(int)Param.S]);
                }
            }
        }

        [Fact]
        public void PIDIsDrawnSixTimesForGlobalMarriageTwiceForTheCharmAndStopsAtTheTSV()
        {
            Assert.Empty(Generate(State(0), Argument(arg => { })).psvList);
            // 6 PIDs with isGlobalMarriage, 2 with isCharm and 8 with both.
            Assert.Equal(6, Generate(State(0), Argument(arg => arg.isGlobalMarriage = true)).psvList.Count);
            Assert.Equal(2, Generate(State(0), Argument(arg => arg.isCharm = true)).psvList.Count);

            TinyMT32 all = State(0);
            PokemonData eight = Generate(all, Argument(arg => arg.isGlobalMarriage = arg.isCharm = true));
            Assert.Equal(8, eight.psvList.Count);
            // With isCheckTSV off, the egg is not shiny here.
            Assert.False(eight.shiny);
            // The PID is the output two steps before the final count, so one more draw follows it.
            uint pid = State(all.GetCount() - 2).GetTemperedValue();
            Assert.Equal(pid, eight.pid);
            // For pid 0x12345678, 0x1234 ^ 0x5678 = 0x444C, and shifting right by 4 gives 0x444.
            Assert.Equal(((pid >> 16) ^ (pid & 0xFFFF)) >> 4, eight.psv);

            PokemonData shiny = Generate(State(0), Argument(arg =>
            {
                arg.isGlobalMarriage = arg.isCharm = arg.isCheckTSV = true;
                // Matching the third PSV stops the draws there: the egg is shiny, psvList has
                // three entries, and psv equals that entry.
                arg.tsv = (int)eight.psvList[2];
            }));
            Assert.True(shiny.shiny);
            Assert.Equal(eight.psvList.Take(3), shiny.psvList);
            Assert.Equal(eight.psvList[2], shiny.psv);
        }
    }
}
