/*
 * Generates one egg by drawing from a TinyMT32 in a fixed order: gender, nature, the optional
 * parent choices, ability, inherited slots and their parents, six IVs, one discarded draw, PID
 * rerolls and a last draw. Every value depends on how many draws came before it. Adding, removing
 * or reordering a draw therefore shifts all later results and the state mt is left in.
 */
using System.Collections.Generic;

using rngcalc;

namespace pokemonutil
{
    /// <summary>
    /// One egg. Generate resets every field, so one instance can be reused for every row.
    /// </summary>
    public class PokemonData
    {
        /// <summary>
        /// Left empty for HUMEI, which takes no draw.
        /// </summary>
        public string gender;
        public string nature;
        public string ability;
        /// <summary>
        /// 0 when the stat comes from parent 1 (先), 1 from parent 2 (後), -1 when not inherited.
        /// </summary>
        public int[] inheritSlot = new int[6];
        public int[] baseIV = new int[6];
        public uint pid;
        public uint psv;
        public bool shiny;
        public List<uint> psvList = new List<uint>();

        /// <summary>
        /// The female side of rand(252) + 1 for EVEN, ODD, EVEN_ODD, O3 and E3.
        /// </summary>
        private static readonly uint[] s_FemaleThreshold = { 127, 191, 63, 225, 31 };

        /// <summary>
        /// Draws one egg from mt, which ends one step past the last draw.
        /// </summary>
        public void Generate(TinyMT32 mt, PGenArgument arg)
        {
            this.pid = 0;
            this.psv = 0;
            this.shiny = false;
            this.psvList.Clear();
            for (int i = 0; i < 6; i++)
            {
                this.inheritSlot[i] = -1;
            }

            //性別
            this.gender = "";
            if (arg.genderType <= GenderType.E3)
            {
                // Draw % 252 + 1 gives 1 to 252, and values below the threshold are female; for
                // EVEN (127) that is 1..126, so 126 of 252.
                this.gender = Draw(mt) % 252 + 1 < s_FemaleThreshold[(int)arg.genderType] ? "♀" : "♂";
            }
            else if (arg.genderType == GenderType.MALE)
            {
                this.gender = "♂";
            }
            else if (arg.genderType == GenderType.FEMALE)
            {
                this.gender = "♀";
            }

            //性格 かわらずのいしを持つ親の性格を引き継ぐ
            this.nature = Util.GetNatureString(Draw(mt) % 25);
            // The random nature is drawn even when PERSIM replaces it, so the draw count stays
            // fixed. When both parents hold PERSIM, one extra draw picks whose nature passes.
            if (arg.itemType1 == ItemType.PERSIM && arg.itemType2 == ItemType.PERSIM)
            {
                this.nature = Draw(mt) % 2 == 0 ? arg.natureString1 : arg.natureString2;
            }
            else if (arg.itemType1 == ItemType.PERSIM)
            {
                this.nature = arg.natureString1;
            }
            else if (arg.itemType2 == ItemType.PERSIM)
            {
                this.nature = arg.natureString2;
            }

            //特性
            uint abilityRand = Draw(mt) % 100;
            // abilityRand is drawn for every ability type.
            if (arg.abilityType == AbilityType.FIRST)
            {
                this.ability = abilityRand < 80 ? "1" : "2";
            }
            else if (arg.abilityType == AbilityType.SECOND)
            {
                this.ability = abilityRand < 20 ? "1" : "2";
            }
            else
            {
                // For HIDDEN, 0–19 gives "1", 20–39 gives "2" and 40–99 gives "夢".
                this.ability = abilityRand < 20 ? "1" : abilityRand < 40 ? "2" : "夢";
            }

            //パワー系アイテムの遺伝箇所 両親が持つときはどちらか一方
            int inheritCount = (arg.itemType1 == ItemType.RED || arg.itemType2 == ItemType.RED) ? 5 : 3;
            // WEIGHT through ANKLE map to slots 0 through 5 in Param order, so BELT gives 5 − 3 =
            // 2 (B).
            int power1 = arg.itemType1 >= ItemType.WEIGHT ? arg.itemType1 - ItemType.WEIGHT : -1;
            int power2 = arg.itemType2 >= ItemType.WEIGHT ? arg.itemType2 - ItemType.WEIGHT : -1;
            // When both parents hold power items, one draw chooses which parent's slot is set.
            // Either way, only one slot is consumed.
            if (power1 >= 0 && power2 >= 0)
            {
                if (Draw(mt) % 2 == 0)
                {
                    this.inheritSlot[power1] = 0;
                }
                else
                {
                    this.inheritSlot[power2] = 1;
                }
                inheritCount--;
            }
            else if (power1 >= 0)
            {
                this.inheritSlot[power1] = 0;
                inheritCount--;
            }
            else if (power2 >= 0)
            {
                this.inheritSlot[power2] = 1;
                inheritCount--;
            }

            //残りの遺伝箇所と遺伝親 遺伝済みの箇所は引き直す
            for (int i = 0; i < inheritCount; i++)
            {
                uint param;
                do
                {
                    // Each rejected draw still advances mt. The loop ends because at most 5 of the
                    // 6 slots are ever filled.
                    param = Draw(mt) % 6;
                } while (this.inheritSlot[param] >= 0);
                // A second draw picks the parent for this slot: 0 or 1.
                this.inheritSlot[param] = (int)(Draw(mt) % 2);
            }

            //個体値 H A B C D S
            for (int i = 0; i < 6; i++)
            {
                // All six IVs are drawn, inherited slots included.
                this.baseIV[i] = (int)(Draw(mt) % 32);
            }

            //暗号化定数
            Draw(mt);

            //性格値 国際孵化は6回、ひかるおまもりは2回まで色違いを引き直す
            int pidCount = (arg.isGlobalMarriage ? 6 : 0) + (arg.isCharm ? 2 : 0);
            // With neither option set, no PID is drawn and pid and psv stay 0. With both options
            // set, up to 8 PIDs are drawn.
            for (int i = 0; i < pidCount; i++)
            {
                this.pid = Draw(mt);
                // XORs the two 16-bit halves and drops the low 4 bits. For example, pid 0x12345678
                // gives 0x444C >> 4 = 0x444.
                this.psv = ((this.pid >> 16) ^ (this.pid & 0xFFFF)) >> 4;
                this.psvList.Add(this.psv);
                // A match ends the rerolls, so draws after it are not consumed. psvList holds
                // every psv that was drawn.
                if (arg.isCheckTSV && this.psv == (uint)arg.tsv)
                {
                    this.shiny = true;
                    break;
                }
            }

            //ボール
            if (!arg.isParentDitto)
            {
                Draw(mt);
            }
        }

        /// <summary>
        /// One draw: the tempered value of the current state, then one step.
        /// </summary>
        private static uint Draw(TinyMT32 mt)
        {
            // The tempered value is read before stepping, so mt ends one step past it.
            uint r = mt.GetTemperedValue();
            mt.NextState();
            return r;
        }
    }
}
