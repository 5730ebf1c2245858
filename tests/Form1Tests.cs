/*
 * Drives Form1 through FormHost the way a user would, with one test per job. Each test sets boxes,
 * pastes into the state grid or clicks a button, then reads the text file the job writes in the
 * test's temporary directory. Expected values are rebuilt separately by stepping a TinyMT32 from
 * the shared seed state and calling PokemonData.Generate with the defaults the list tab opens
 * with. Clicks that write a file are expected to end in a Win32Exception, and the file is read
 * afterwards. Clicks that reject input close one message box and leave no file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using pokemonutil;
using rngcalc;
using Xunit;

namespace SMSeedSearch.Tests
{
    /// <summary>
    /// One test per job of shared/JOBS.md, each through Form1 as Program starts it.
    /// </summary>
    public class Form1Tests
    {
        // TinyMT32's state after the reference initialisation with seed 1; the next five outputs
        // are the reference check values 2545341989, 981918433, 3715302833, 2387538352, 3591001365.
        private const string Seed = "D95DD7B2 F2DAD045 11BA5AD5 0CCA24D8";
        /// <summary>
        /// These are the outputs from the Seed comment in hex; row i of list.txt shows the tempered
        /// value after i steps, so rows 1 to 5 must match these in order.
        /// </summary>
        private static readonly string[] ReferenceOutputs = { "97B6D625", "3A86E2E1", "DD7305B1", "8E4EF1B0", "D60A5515" };

        /// <summary>
        /// The words go in with status[0] first, the reverse of the Seed text, which lists
        /// status[3] first.
        /// </summary>
        private static TinyMT32 SeedState()
        {
            TinyMT32 mt = new TinyMT32();
            mt.SetStatus(0x0CCA24D8, 0x11BA5AD5, 0xF2DAD045, 0xD95DD7B2);
            return mt;
        }

        /// <summary>
        /// What GetParameters gives for the list tab as it opens.
        /// </summary>
        private static PGenArgument DefaultArgument()
        {
            // Every other field keeps its default: EVEN gender, FIRST ability, no items, zero
            // parent IVs and every flag off.
            PGenArgument arg = new PGenArgument();
            arg.natureString1 = "がんばりや";
            arg.natureString2 = "がんばりや";
            return arg;
        }

        /// <summary>
        /// 性別, 性格, 特性 and H A B C D S as a list row shows them without the parents' IVs.
        /// </summary>
        private static IEnumerable<string> EggColumns(PokemonData data)
        {
            yield return data.gender;
            yield return data.nature;
            yield return data.ability;
            for (int j = 0; j < 6; j++)
            {
                string[] side = { "-先", "-後" };
                // A negative slot means a drawn IV and is shown as the number; 0 or 1 names the
                // parent the IV comes from, so slot 1 at j = 3 shows "C-後".
                yield return data.inheritSlot[j] < 0 ? data.baseIV[j].ToString() : Util.GetParameterString(j) + side[data.inheritSlot[j]];
            }
        }

        private static string[][] ReadRows(string file)
        {
            // Drops the header line and splits each remaining line at every comma.
            return File.ReadAllLines(file).Skip(1).Select(line => line.Split(',')).ToArray();
        }

        private static void Paste(Form1 form, int row, int column, string text)
        {
            // Selecting the cell first sets where the pasted block starts.
            DataGridView grid = FormHost.Find<DataGridView>(form, "calcTMTStateGridView");
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Clipboard.SetText(text);
            // OnKeyDown is protected, so reflection calls it with Ctrl+V on the grid itself
            // instead of sending a real key press; the clipboard needs the STA thread that
            // FormHost runs on.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new KeyEventArgs(Keys.Control | Keys.V) });
        }

        [Fact]
        public void StartFillsTheGridTheBoxesAndBothSeedBoxesFromConfig()
        {
            // The config text puts the four seed words one per line; both seed boxes must show
            // them joined by single spaces.
            FormHost.Run(form =>
            {
                Assert.Equal("SMSeedSearch v0.00c", form.Text);
                Assert.Equal(new[] { "リスト出力", "TSV絞り込み", "固有seed逆算" },
                    FormHost.Find<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(page => page.Text));
                // One row for each of the 127 state bits.
                Assert.Equal(127, FormHost.Find<DataGridView>(form, "calcTMTStateGridView").Rows.Count);
                // The box counts equal the 8 GenderType, 3 AbilityType and 9 ItemType members and
                // the 25 natures in Util.
                Assert.Equal(8, FormHost.Find<ComboBox>(form, "genderComboBox").Items.Count);
                Assert.Equal(3, FormHost.Find<ComboBox>(form, "abilityComboBox").Items.Count);
                Assert.Equal(9, FormHost.Find<ComboBox>(form, "itemComboBox2").Items.Count);
                Assert.Equal(25, FormHost.Find<ComboBox>(form, "natureComboBox1").Items.Count);
                // With no values entered, no bits are known and the iteration label shows たくさん
                // instead of a number.
                Assert.Equal("0", FormHost.Find<Label>(form, "labelKnownBitsCount").Text);
                Assert.Equal("たくさん", FormHost.Find<Label>(form, "labelIterationMaxCount").Text);
                Assert.Equal(Seed, FormHost.Find<TextBox>(form, "featureTextBox1").Text);
                Assert.Equal(Seed, FormHost.Find<TextBox>(form, "featureTextBox2").Text);
            }, Seed.Replace(' ', '\n') + "\n");
        }

        [Fact]
        public void PasteFillsCellsClippedToTheGridAndUpdatesTheLabels()
        {
            FormHost.Run(form =>
            {
                // The state grid is on the third tab.
                FormHost.Find<TabControl>(form, "tabControl1").SelectedIndex = 2;
                DataGridView grid = FormHost.Find<DataGridView>(form, "calcTMTStateGridView");

                // One "0" per line fills column 1 of rows 0 to 99, giving 100 known rows.
                Paste(form, 0, 1, string.Join("\r\n", Enumerable.Repeat("0", 100)) + "\r\n");
                Assert.Equal("100", FormHost.Find<Label>(form, "labelKnownBitsCount").Text);
                // 134217728 is 2^27, and 127 − 100 = 27.
                Assert.Equal("134217728", FormHost.Find<Label>(form, "labelIterationMaxCount").Text);

                // Tabs move right and newlines move down. The first line fills columns 1 to 3 of
                // row 125, and its fourth field has no column. The second line fills row 126. The
                // third would land on row 127, which does not exist, and is dropped.
                Paste(form, 125, 1, "13\tA\t後\textra\n偶\tH\n奇\n");
                Assert.Equal(new object[] { "125", "13", "A", "後" }, grid.Rows[125].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
                // Column 3 of row 126 gets no text and holds an empty string, not null.
                Assert.Equal(new object[] { "126", "偶", "H", "" }, grid.Rows[126].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
                Assert.Equal("102", FormHost.Find<Label>(form, "labelKnownBitsCount").Text);
                // 102 rows are now known, and 2^(127 − 102) = 2^25 = 33554432.
                Assert.Equal("33554432", FormHost.Find<Label>(form, "labelIterationMaxCount").Text);

                // The 順番 column takes no paste.
                Paste(form, 110, 0, "7\t奇");
                Assert.Equal("110", grid.Rows[110].Cells[0].Value);
                // Nothing shifts into the value column either: row 110 stays empty.
                Assert.Equal("", grid.Rows[110].Cells[1].Value);
            });
        }

        [Fact]
        public void SeedInversionWritesTheStateThatGaveTheIVs()
        {
            FormHost.Run(form =>
            {
                FormHost.Find<TabControl>(form, "tabControl1").SelectedIndex = 2;
                DataGridView grid = FormHost.Find<DataGridView>(form, "calcTMTStateGridView");
                TinyMT32 mt = SeedState();
                // Seven rows stay blank, among them 31, 32 and 64, so 120 of the 127 rows are
                // known.
                int[] empty = { 3, 31, 32, 64, 90, 100, 126 };
                for (int i = 0; i < 127; i++)
                {
                    if (!empty.Contains(i))
                    {
                        // Row i gets the low five bits of the output at step i.
                        grid.Rows[i].Cells[1].Value = (mt.GetTemperedValue() % 32).ToString();
                    }
                    // The state steps past the blank rows too, so later rows stay lined up with
                    // their step.
                    mt.NextState();
                }

                // The click ends in a Win32Exception after result.txt is written.
                Assert.Throws<Win32Exception>(() => FormHost.Click(form, "button3"));
                // The second line differs only in bit 31 of status[0] (0CCA24D8 against 8CCA24D8).
                // NextState masks that bit away, and it reaches the output only at bit 31, so both
                // states give the same values mod 32 and both are listed.
                Assert.Equal(new[] { Seed, Seed.Substring(0, 27) + "8CCA24D8" }, File.ReadAllLines("result.txt"));
            });
        }

        [Fact]
        public void SeedInversionWithFewerThan95KnownRowsWritesNothing()
        {
            FormHost.Run(form =>
            {
                // 94 rows, one short of the 95 set in the test name. Paste does not switch tabs;
                // Click does.
                Paste(form, 0, 1, string.Join("\n", Enumerable.Repeat("1", 94)));
                // A return of 1 means one message box opened and FormHost's timer closed it.
                Assert.Equal(1, FormHost.Click(form, "button3"));
                Assert.False(File.Exists("result.txt"));
            });
        }

        [Fact]
        public void EggListShowsOneRowPerPositionWithTheSeedAndTheOutputThere()
        {
            FormHost.Run(form =>
            {
                // The seed box also accepts the 32 hex digits with no spaces.
                FormHost.Find<TextBox>(form, "featureTextBox1").Text = Seed.Replace(" ", "");
                FormHost.Find<TextBox>(form, "positionBoxMin").Text = "0";
                // Positions 0 to 6 give six rows, 0 through 5, so the maximum is not included.
                FormHost.Find<TextBox>(form, "positionBoxMax").Text = "6";
                FormHost.Find<CheckBox>(form, "outputSeedCheck").Checked = true;
                FormHost.Find<CheckBox>(form, "outputRandCheck").Checked = true;

                Assert.Throws<Win32Exception>(() => FormHost.Click(form, "listButton"));
                // Checking seed and 乱数 adds those two columns after 消費数.
                Assert.Equal("消費数,seed,乱数,性別,性格,特性,H,A,B,C,D,S,色違い", File.ReadLines("list.txt").First());
                string[][] rows = ReadRows("list.txt");
                Assert.Equal(6, rows.Length);
                // Row 0's seed column is the state in the spaced form that GetStateString uses.
                Assert.Equal(Seed, rows[0][1]);
                Assert.Equal(ReferenceOutputs, rows.Skip(1).Select(row => row[2]));

                TinyMT32 mt = SeedState();
                PokemonData data = new PokemonData();
                for (int i = 0; i < 6; i++)
                {
                    TinyMT32 egg = new TinyMT32();
                    // Each egg draws from a copy, so mt moves one step per row however many draws
                    // the egg takes.
                    egg.CopyStatus(mt);
                    data.Generate(egg, DefaultArgument());
                    Assert.Equal(i.ToString(), rows[i][0]);
                    // Skip(3) passes 消費数, seed and 乱数, and Take(9) leaves out 色違い.
                    Assert.Equal(EggColumns(data), rows[i].Skip(3).Take(9));
                    mt.NextState();
                }
            });
        }

        [Fact]
        public void SequentialListStartsEachEggWhereTheLastOnesDrawsEnded()
        {
            FormHost.Run(form =>
            {
                FormHost.Find<TextBox>(form, "offsetBox").Text = "5";
                FormHost.Find<TextBox>(form, "positionBoxMax").Text = "100";

                Assert.Throws<Win32Exception>(() => FormHost.Click(form, "sequencialButton"));
                Assert.Equal("個数,開始位置,性別,性格,特性,H,A,B,C,D,S,色違い", File.ReadLines("sequence.txt").First());
                string[][] rows = ReadRows("sequence.txt");
                TinyMT32 mt = SeedState();
                // The first egg starts after the offset's five steps, at count 5.
                for (int i = 0; i < 5; i++)
                {
                    mt.NextState();
                }
                PokemonData data = new PokemonData();
                for (int i = 0; i < rows.Length; i++)
                {
                    // 開始位置 is the state count before the egg's draws; Generate advances mt itself,
                    // so the next egg starts where these draws ended.
                    Assert.Equal(new[] { i.ToString(), mt.GetCount().ToString() }, rows[i].Take(2));
                    data.Generate(mt, DefaultArgument());
                    Assert.Equal(EggColumns(data), rows[i].Skip(2).Take(9));
                }
                // Rows go on while the start count is at most offset + maximum, 5 + 100 = 105; the
                // last row starts at or below 105, and its draws carry past it.
                Assert.True(int.Parse(rows.Last()[1]) <= 105 && mt.GetCount() > 105);
            }, Seed.Replace(' ', '\n'));
        }

        /// <summary>
        /// The accepted rows of order.txt as (累計TSV, 新規TSV).
        /// </summary>
        private static List<int[]> ReadOrder()
        {
            // Rows with a single field are skipped, and the two numbers are read from the end of
            // the row, third and second from last.
            return ReadRows("order.txt").Where(row => row.Length > 1)
                .Select(row => new[] { int.Parse(row[row.Length - 3]), int.Parse(row[row.Length - 2]) }).ToList();
        }

        [Fact]
        public void TSVNarrowingMarksEachEggsValuesAndKeepsThemBetweenRuns()
        {
            FormHost.Run(form =>
            {
                FormHost.Find<TextBox>(form, "tsv_eggMaxBox").Text = "30";
                Label candidates = FormHost.Find<Label>(form, "tsv_kouhoLabel");

                // known is not reset between runs, so the second run's 累計TSV must continue the
                // first run's total.
                int known = 0;
                for (int run = 0; run < 2; run++)
                {
                    Assert.Throws<Win32Exception>(() => FormHost.Click(form, "tsvListButton"));
                    List<int[]> order = ReadOrder();
                    Assert.Equal(30, order.Count);
                    foreach (int[] row in order)
                    {
                        // Each egg adds between 1 and 8 new TSVs.
                        Assert.InRange(row[1], 1, 8);
                        known += row[1];
                        Assert.Equal(known, row[0]);
                    }
                    // 4096 is 2^12, the number of values ((pid >> 16) ^ (pid & 0xFFFF)) >> 4 can
                    // take; the label shows those not yet marked.
                    Assert.Equal((4096 - known).ToString(), candidates.Text);
                }
            }, Seed.Replace(' ', '\n'));
        }

        [Fact]
        public void ClearingTSVDataEmptiesTheTable()
        {
            FormHost.Run(form =>
            {
                Assert.Throws<Win32Exception>(() => FormHost.Click(form, "tsvListButton"));
                FormHost.Click(form, "tsv_clearButton");
                // Clearing brings back all 4096 candidates.
                Assert.Equal("4096", FormHost.Find<Label>(form, "tsv_kouhoLabel").Text);

                FormHost.Find<TextBox>(form, "tsv_eggMaxBox").Text = "1";
                Assert.Throws<Win32Exception>(() => FormHost.Click(form, "tsvListButton"));
                int[] first = ReadOrder().Single();
                // With the table empty, the first egg's running total equals its own new count.
                Assert.Equal(first[1], first[0]);
            }, Seed.Replace(' ', '\n'));
        }

        [Fact]
        public void ASeedBoxOfAnotherShapeShowsAMessageAndWritesNothing()
        {
            FormHost.Run(form =>
            {
                // Another shape, then the right shapes with a non-hex digit, a word too long and an empty word.
                foreach (string text in new[] { "", "0123456789abcdefg123456789abcdef", "01234567 89abcdefa 01234567 89abcdef", "01234567 89abcdef 01234567 " })
                {
                    FormHost.Find<TextBox>(form, "featureTextBox1").Text = text;
                    // Each bad text gives exactly one message box and no list.txt.
                    Assert.Equal(1, FormHost.Click(form, "listButton"));
                    Assert.False(File.Exists("list.txt"));
                }
            });
        }
    }
}
