/*
 * Lets the user enter four hex words as the 128-bit state of a TinyMT32 generator, and works with
 * that state on three tabs. The first tab takes per-step observations in a 127-row grid and turns
 * each one into a forced value for the low bit of that step. It then tries every combination of
 * the unknown bits, inverts each pattern through TinyMT32.CalcInverse, and writes each state that
 * reproduces all observations to result.txt. The listing tabs parse the state with GetFeatureSeed
 * and build a PGenArgument, either from the controls or from fixed values. They then step
 * generators through PokemonData.Generate and write comma-separated rows to list.txt, sequence.txt
 * or order.txt. State shared across clicks is the parsed grid array and the 4096-entry table of
 * seen values, which only the clear button resets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using pokemonutil;
using rngcalc;

namespace SMSeedSearch
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Column positions of the observation grid. Each value is used directly as a cell index,
        /// so the order must match the order in which InitializeListView adds the columns.
        /// </summary>
        private enum GridColumn
        {
            INDEX,
            IV,
            PARAM,
            SIDE,
        }

        /// <summary>
        /// One grid row's parsed observation. -1 in any field means the cell gave nothing. m_IV
        /// also uses -2 for even only and -3 for odd only. m_Constraint ends as -1 (bit unknown) or
        /// as the forced value 0 or 1 for that step.
        /// </summary>
        private class BitData
        {
            public int m_Constraint;
            public int m_IV;
            public int m_Param;
            public int m_Side;

            public BitData()
            {
                this.m_Constraint = -1;
                this.m_IV = -1;
                this.m_Param = -1;
                this.m_Side = -1;
            }

            /// <summary>
            /// Takes the forced bit from the first field that carries information, in this order:
            /// IV, then the even/odd marker, then parameter, then side. Only parity is used.
            /// Examples: IV 13 gives 1; empty IV with parameter C (3) gives 1; only side 先 (0)
            /// gives 0; nothing filled leaves -1.
            /// </summary>
            public void SetConstraint()
            {
                this.m_Constraint = -1;
                if (this.m_IV >= 0)
                {
                    if (this.m_IV % 2 == 0)
                    {
                        this.m_Constraint = 0;
                    }
                    else
                    {
                        this.m_Constraint = 1;
                    }
                }
                else if (this.m_IV == -2)
                {
                    this.m_Constraint = 0;
                }
                else if (this.m_IV == -3)
                {
                    this.m_Constraint = 1;
                }
                else if (this.m_Param >= 0)
                {
                    if (this.m_Param % 2 == 0)
                    {
                        this.m_Constraint = 0;
                    }
                    else
                    {
                        this.m_Constraint = 1;
                    }
                }
                else if (this.m_Side >= 0)
                {
                    if (this.m_Side % 2 == 0)
                    {
                        this.m_Constraint = 0;
                    }
                    else
                    {
                        this.m_Constraint = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Parsed copy of the 127 grid rows, with index i matching row i. RefreshSearchInfo
        /// rebuilds it in place, and the inversion and CheckConstraints read it.
        /// </summary>
        private BitData[] m_ListViewData;

        /// <summary>
        /// Number of rows with a forced bit, recomputed on every RefreshSearchInfo.
        /// </summary>
        private int m_KnownBits = 0;
        /// <summary>
        /// 2 to the power of the unknown-bit count, or -1 when more than 32 bits are unknown and
        /// the search is refused.
        /// </summary>
        private long m_IterationMaxCount = 0;
        private int m_PIDCheckCount = 0;

        /// <summary>
        /// One flag per possible value 0..4095, set as the TSV run sees each value. It persists
        /// across runs of that tab until tsv_clearButton_Click.
        /// </summary>
        private bool[] m_PSVChecked = new bool[4096];
        
        public Form1()
        {
            InitializeComponent();

            for (int i = 0; i < 4096; i++)
            {
                this.m_PSVChecked[i] = false;
            }
            // The grid and m_ListViewData must exist before RefreshSearchInfo reads them. The
            // combo boxes are filled before any handler reads SelectedIndex. LoadConfig runs last
            // so the seed boxes keep its text.
            InitializeListView();
            RefreshSearchInfo();
            InitializeListPage();
            LoadConfig();
        }

        private void InitializeListView()
        {
            this.calcTMTStateGridView.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.HeaderText = "順番";
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.Frozen = true;
            col1.SortMode = DataGridViewColumnSortMode.NotSortable;
            col1.Width = 40;
            this.calcTMTStateGridView.Columns.Add(col1);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.HeaderText = "個体値";
            col2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col2.SortMode = DataGridViewColumnSortMode.NotSortable;
            col2.Width = 60;
            col2.Frozen = true;
            this.calcTMTStateGridView.Columns.Add(col2);

            DataGridViewComboBoxColumn col3 = new DataGridViewComboBoxColumn();
            col3.HeaderText = "遺伝箇所";
            col3.Items.Add("H");
            col3.Items.Add("A");
            col3.Items.Add("B");
            col3.Items.Add("C");
            col3.Items.Add("D");
            col3.Items.Add("S");
            col3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col3.SortMode = DataGridViewColumnSortMode.NotSortable;
            col3.DisplayStyleForCurrentCellOnly = true;
            col3.Width = 60;
            col3.Frozen = true;
            this.calcTMTStateGridView.Columns.Add(col3);

            DataGridViewComboBoxColumn col4 = new DataGridViewComboBoxColumn();
            col4.HeaderText = "遺伝親";
            col4.Items.Add("先");
            col4.Items.Add("後");
            col4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col4.SortMode = DataGridViewColumnSortMode.NotSortable;
            col4.DisplayStyleForCurrentCellOnly = true;
            col4.Width = 60;
            col4.Frozen = true;
            this.calcTMTStateGridView.Columns.Add(col4);
            
            // 127 rows, one per consecutive generator output. RefreshSearchInfo and button3_Click
            // both assume this same count when sizing the search.
            this.m_ListViewData = new BitData[127];

            for(int i = 0; i < 127; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(this.calcTMTStateGridView);

                row.Cells[(int)GridColumn.INDEX].Value = i.ToString();
                // Cells start as empty strings rather than null, because RefreshSearchInfo calls
                // Value.ToString() on every cell.
                row.Cells[(int)GridColumn.IV].Value = "";
                row.Cells[(int)GridColumn.PARAM].Value = "";
                row.Cells[(int)GridColumn.SIDE].Value = "";

                this.calcTMTStateGridView.Rows.Add(row);
                this.m_ListViewData[i] = new BitData();
            }
        }

        /// <summary>
        /// Reparses every grid row into m_ListViewData, counts rows with a forced bit and updates
        /// both info labels. It runs only after a paste and before each inversion, so values typed
        /// into a cell reach the labels only at the next paste or button press.
        /// </summary>
        private void RefreshSearchInfo()
        {
            for (int i = 0; i < 127; i++)
            {
                DataGridViewRow row = this.calcTMTStateGridView.Rows[i];
                //配偶者から受け取る固体値
                string ivStr = row.Cells[(int)GridColumn.IV].Value.ToString();
                // A failed TryParse writes 0 into m_IV, so every non-numeric text must be
                // overwritten by one of the branches below. 偶 and 奇 record parity without a full
                // value.
                if (!int.TryParse(ivStr, out this.m_ListViewData[i].m_IV)) {
                    if (ivStr.Equals("偶"))
                    {
                        this.m_ListViewData[i].m_IV = -2;
                    }
                    else if (ivStr.Equals("奇"))
                    {
                        this.m_ListViewData[i].m_IV = -3;
                    }
                    else
                    {
                        this.m_ListViewData[i].m_IV = -1;
                    }
                }
                //配偶者から受け取るステータスと先後
                ParamTryParse(row.Cells[(int)GridColumn.PARAM].Value.ToString(), out this.m_ListViewData[i].m_Param);
                // ParamTryParse and SideTryParse store -1 for any unrecognised text, so blank
                // cells leave those fields unknown.
                SideTryParse(row.Cells[(int)GridColumn.SIDE].Value.ToString(), out this.m_ListViewData[i].m_Side);

                this.m_ListViewData[i].SetConstraint();
            }

            this.m_KnownBits = 0;
            for (int i = 0; i < 127; i++)
            {
                if (this.m_ListViewData[i].m_Constraint >= 0)
                {
                    this.m_KnownBits++;
                }
            }
            this.labelKnownBitsCount.Text = this.m_KnownBits.ToString();
            
            // More than 32 unknown bits, that is fewer than 95 known, is refused. The label then
            // shows a word instead of a number, and -1 marks the refusal for button3_Click.
            if (127 - this.m_KnownBits > 32)
            {
                //すでに探索回数の制限を越えているので独自表示(計算しない)
                this.m_IterationMaxCount = -1;
                this.labelIterationMaxCount.Text = "たくさん";
            }
            else
            {
                // Example: 100 known bits leave 27 unknown, giving 2^27 = 134217728. 95 known
                // gives 2^32 = 4294967296, which still fits in a long. All 127 known gives 1.
                this.m_IterationMaxCount = 1;
                for(int i = 0; i < 127 - this.m_KnownBits; i++)
                {
                    this.m_IterationMaxCount *= 2;
                }
                this.labelIterationMaxCount.Text = this.m_IterationMaxCount.ToString();
            }
        }

        /// <summary>
        /// Fills the parameter combo boxes so that each item's index equals the matching enum
        /// value, because GetParameters casts SelectedIndex straight back to GenderType,
        /// AbilityType and ItemType. The loops read keys 0..7, 0..2 and 0..8, so each enum must
        /// supply exactly those keys or the dictionary lookup throws KeyNotFoundException.
        /// </summary>
        private void InitializeListPage()
        {
            Dictionary<int, string> dictGenderList = new Dictionary<int, string>();
            dictGenderList[(int)GenderType.EVEN] = "♂50% : ♀50%";
            dictGenderList[(int)GenderType.ODD] = "♂25% : ♀75%";
            dictGenderList[(int)GenderType.EVEN_ODD] = "♂75% : ♀25%";
            dictGenderList[(int)GenderType.O3] = "♂12.5% : ♀87.5%";
            dictGenderList[(int)GenderType.E3] = "♂87.5% : ♀12.5%";
            dictGenderList[(int)GenderType.MALE] = "♂のみ";
            dictGenderList[(int)GenderType.FEMALE] = "♀のみ";
            dictGenderList[(int)GenderType.HUMEI] = "性別不明";
            for (int i = 0; i < 8; i++)
            {
                this.genderComboBox.Items.Add(dictGenderList[i]);
            }
            this.genderComboBox.SelectedIndex = 0;

            Dictionary<int, string> dictAbilityList = new Dictionary<int, string>();
            dictAbilityList[(int)AbilityType.FIRST] = "特性1";
            dictAbilityList[(int)AbilityType.SECOND] = "特性2";
            dictAbilityList[(int)AbilityType.HIDDEN] = "夢特性";
            for (int i = 0; i < 3; i++)
            {
                this.abilityComboBox.Items.Add(dictAbilityList[i]);
            }
            this.abilityComboBox.SelectedIndex = 0;

            Dictionary<int, string> dictItemList = new Dictionary<int, string>();
            dictItemList[(int)ItemType.NONE] = "持ち物無し";
            dictItemList[(int)ItemType.PERSIM] = "かわらずのいし";
            dictItemList[(int)ItemType.RED] = "あかいいと";
            dictItemList[(int)ItemType.WEIGHT] = "パワーウェイト";
            dictItemList[(int)ItemType.BRACER] = "パワーリスト";
            dictItemList[(int)ItemType.BELT] = "パワーベルト";
            dictItemList[(int)ItemType.LENS] = "パワーレンズ";
            dictItemList[(int)ItemType.BAND] = "パワーバンド";
            dictItemList[(int)ItemType.ANKLE] = "パワーアンクル";
            for (int i = 0; i <  9; i++)
            {
                this.itemComboBox1.Items.Add(dictItemList[i]);
                this.itemComboBox2.Items.Add(dictItemList[i]);
            }
            this.itemComboBox1.SelectedIndex = 0;
            this.itemComboBox2.SelectedIndex = 0;

            // The nature lists hold 25 entries from Util.GetNatureString. GetParameters passes the
            // selected text, not the index.
            for (uint i = 0; i < 25; i++)
            {
                this.natureComboBox1.Items.Add(Util.GetNatureString(i));
                this.natureComboBox2.Items.Add(Util.GetNatureString(i));
            }
            this.natureComboBox1.SelectedIndex = 0;
            this.natureComboBox2.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads at most the first four lines of config.txt and joins them with spaces into both
        /// seed boxes. With fewer lines, the missing entries are null and join as empty text.
        /// Nothing happens when the file is absent.
        /// </summary>
        private void LoadConfig()
        {
            if (File.Exists("config.txt"))
            {
                using (StreamReader sr = new StreamReader("config.txt"))
                {
                    string str;
                    int count = 0;
                    string[] text = new string[4];
                    while ((str = sr.ReadLine()) != null)
                    {
                        text[count] = str;
                        count++;

                        if (count >= 4)
                        {
                            break;
                        }
                    }

                    this.featureTextBox1.Text = text[0] + " " + text[1] + " " + text[2] + " " + text[3];
                    this.featureTextBox2.Text = text[0] + " " + text[1] + " " + text[2] + " " + text[3];
                }
            }
        }

        /// <summary>
        /// Maps the six stat letters to 0..5. SetConstraint and CheckConstraints use only the
        /// parity, so H, B and D mean 0, and A, C and S mean 1.
        /// </summary>
        private bool ParamTryParse(string text, out int result)
        {
            if (text.Equals("H"))
            {
                result = 0;
                return true;
            }
            else if (text.Equals("A"))
            {
                result = 1;
                return true;
            }
            else if (text.Equals("B"))
            {
                result = 2;
                return true;
            }
            else if (text.Equals("C"))
            {
                result = 3;
                return true;
            }
            else if (text.Equals("D"))
            {
                result = 4;
                return true;
            }
            else if (text.Equals("S"))
            {
                result = 5;
                return true;
            }
            result = -1;
            return false;
        }

        /// <summary>
        /// Maps 先 to 0 and 後 to 1. CheckConstraints compares this value directly with bit 0 of the
        /// output.
        /// </summary>
        private bool SideTryParse(string text, out int result)
        {
            if (text.Equals("先"))
            {
                result = 0;
                return true;
            }
            else if (text.Equals("後"))
            {
                result = 1;
                return true;
            }
            result = -1;
            return false;
        }

        /// <summary>
        /// Handles Ctrl+V on the grid. The clipboard text is split into rows on line breaks and
        /// into columns on tabs. It is written starting at the current cell and clipped at the
        /// grid's last row and column, and then the parsed data is refreshed.
        /// </summary>
        private void calcTMTStateGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl + V の場合 ペーストを行う
            if (e.Control && e.KeyCode == Keys.V)
            {
                if (this.calcTMTStateGridView.CurrentCell == null)
                {
                    return;
                }
                int rowIndex = this.calcTMTStateGridView.CurrentCell.RowIndex;
                int columnIndex = this.calcTMTStateGridView.CurrentCell.ColumnIndex;

                if (columnIndex <= 0)
                {
                    // index列へのペーストは行わない
                    return;
                }

                // クリップボードからのペースト
                string text = Clipboard.GetText();
                if (string.IsNullOrEmpty(text))
                {
                    // クリップボードが空で貼り付け文字列がない場合、ペーストは行わない
                    return;
                }

                // 入力文字から改行とタブ文字を取得し行と列を割り出す
                // ※ Textで取得した行の区切りはCr(\r)Lf(\n)となっているため、
                //   text.Split('\n')でも行の取得はできる
                text = text.Replace("\r\n", "\n");
                // After CRLF becomes LF, a lone CR also counts as a row break. Trailing breaks are
                // trimmed so a final newline does not add an empty row.
                text = text.Replace('\r', '\n');
                text = text.TrimEnd('\n');
                string[] lines = text.Split('\n');

                // ペーストを行う
                for (int i = 0; i < lines.Length && rowIndex + i < this.calcTMTStateGridView.Rows.Count; i++)
                {
                    string[] values = lines[i].Split('\t');
                    for (int j = 0; j < values.Length && columnIndex + j < this.calcTMTStateGridView.Columns.Count; j++)
                    {
                        // Example: pasting "31\tH\n30\tA" at row 10, column 1 fills IV and
                        // parameter for rows 10 and 11. Text in the combo columns is stored as-is,
                        // and only recognised letters give a value in RefreshSearchInfo.
                        this.calcTMTStateGridView.Rows[rowIndex + i].Cells[columnIndex + j].Value = values[j];
                    }
                }
                
                //値が更新されたため、独立パラメータは再計算
                this.RefreshSearchInfo();
            }
        }

        /// <summary>
        /// Searches the generator state from the grid. Forced bits stay fixed, and every
        /// combination of the unknown bits is tried. Each 127-bit pattern becomes a state through
        /// TinyMT32.CalcInverse, and the states that pass CheckConstraints are written to
        /// result.txt, which is then opened via Process.Start. Run time doubles with each unknown
        /// bit.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.RefreshSearchInfo();
            
            // -1 from RefreshSearchInfo means more than 32 bits are unknown.
            if (this.m_IterationMaxCount < 0)
            {
                MessageBox.Show("既知のbit数が少なすぎます。少なくとも95bit以上設定してください。");
                return;
            }

            //独立なbitの配列作成 未確定bitのインデックスを格納
            List<int> independent = new List<int>();
            for (int i = 0; i < this.m_ListViewData.Length; i++)
            {
                if(this.m_ListViewData[i].m_Constraint < 0)
                {
                    independent.Add(i);
                }
            }
            //変数初期化
            uint[] baseData = new uint[4];
            for(int i=0;i<4;i++)
            {
                baseData[i] = 0;
            }
            // Bit i of the pattern lives in word i / 32 at position i % 32, so row 40 goes to word
            // 1, bit 8. With 127 rows, the top bit of word 3 is never set by this loop.
            for(int i = 0; i < this.m_ListViewData.Length; i++)
            {
                //束縛0は0なので考慮しない。束縛1は確定している
                if (this.m_ListViewData[i].m_Constraint == 1)
                {
                    baseData[i / 32] |= 1u << (i % 32);
                }
            }

            //独立なbitを列挙
            using (StreamWriter sw = new StreamWriter("result.txt"))
            {
                // The counter i supplies the unknown bits: bit k of i becomes the pattern bit at
                // independent[k]. Every one of the 2^n combinations is therefore visited exactly
                // once.
                for (long i = 0; i < this.m_IterationMaxCount; i++)
                {                    
                    uint[] tempData = new uint[4];
                    for (int k = 0; k < 4; k++)
                    {
                        tempData[k] = baseData[k];
                    }

                    //カウントiのビットを取り出して配置する
                    for (int k = 0; k < independent.Count; k++)
                    {
                        uint tempBit = (uint)((i >> k) & 1);
                        int index = independent[k];
                        // Example: with independent = [5, 40] and i = 2, bit 0 of i is 0, so word
                        // 0 bit 5 stays 0. Bit 1 of i is 1, so word 1 bit 8 is set.
                        tempData[index/32] &= ~(1u << (index % 32));
                        tempData[index/32] |= tempBit << (index % 32);
                    }

                    //seedを求める
                    uint[] featureSeed = TinyMT32.CalcInverse(tempData);
                    
                    // Each candidate is replayed against all 127 rows. The pattern fixes only one
                    // bit per step, while a row with a full IV also constrains four more bits.
                    if (CheckConstraints(featureSeed))
                    {
                        sw.WriteLine(String.Format("{0,8:X8} {1,8:X8} {2,8:X8} {3,8:X8}", featureSeed[0], featureSeed[1], featureSeed[2], featureSeed[3]));
                    }

                    //異性配偶者固有モードの可能性もある
                    featureSeed[3] |= 0x80000000;
                    // The array is modified in place; the next iteration gets a new one from
                    // CalcInverse. A second line, differing only in the top bit of word 3, is
                    // written when this variant also passes.
                    if (CheckConstraints(featureSeed))
                    {
                        sw.WriteLine(String.Format("{0,8:X8} {1,8:X8} {2,8:X8} {3,8:X8}", featureSeed[0], featureSeed[1], featureSeed[2], featureSeed[3]));
                    }
                }
            }
            System.Diagnostics.Process.Start("result.txt");
        }

        /// <summary>
        /// Seeds a fresh generator from the candidate, passing the words in reverse order as every
        /// caller in this form does. It then compares each of the 127 consecutive tempered outputs
        /// with its row. A full IV must equal the low five bits of the 31-bit value, a parameter
        /// must match its parity, and a side must equal bit 0. It returns false at the first
        /// mismatch, and rows with nothing known always pass.
        /// </summary>
        private bool CheckConstraints(uint[] featuerSeed)
        {
            TinyMT32 mt = new TinyMT32();
            mt.SetStatus(featuerSeed[3], featuerSeed[2], featuerSeed[1], featuerSeed[0]);

            for (int i = 0; i < this.m_ListViewData.Length; i++)
            {
                uint temper = mt.GetTemperedValue();

                BitData data = this.m_ListViewData[i];

                if (data.m_IV >= 0 && (temper & 0x7fffffff) % 32 != (uint)data.m_IV)
                {
                    return false;
                }
                if (data.m_Param >= 0 && (temper & 0x7fffffff) % 2 != (uint)(data.m_Param % 2))
                {
                    return false;
                }
                if (data.m_Side >= 0 && (temper & 0x01) != (uint)data.m_Side)
                {
                    return false;
                }

                // The generator advances after the checks, so row 0 is compared with the output of
                // the initial state.
                mt.NextState();
            }

            return true;
        }

        /// <summary>
        /// Accepts 32 hex digits with no separator, or four space-separated hex words. Anything
        /// else, or a word that Convert.ToUInt32 cannot read, shows a message and returns null.
        /// Word 0 is the first eight digits.
        /// </summary>
        private uint[] GetFeatureSeed(string text)
        {            
            uint[] featureSeed = new uint[4];
            try
            {
                // Example: with 32 digits, word 1 is Substring(8, 8), the ninth through sixteenth
                // digits.
                if (text.Length == 32)
                {
                    for(int i = 0; i < 4; i++)
                    {
                        featureSeed[i] = Convert.ToUInt32(text.Substring(i * 8, 8), 16);
                    }
                }
                else
                {
                    // The split is on a single space. Two spaces in a row yield an empty part and
                    // more than four parts, which is rejected below.
                    string[] texts = text.Split(' ');
                    if (texts.Length == 4)
                    {
                        if (texts.Length >= 4)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                featureSeed[i] = Convert.ToUInt32(texts[i], 16);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("固有seedの形式が不正です。\n16進数(0xなし)で32桁もしくは半角スペース区切りで8桁ずつ入力してください。");
                        return null;
                    }
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentOutOfRangeException)
            {
                // FormatException covers non-hex characters, and OverflowException covers more
                // than eight digits in one word.
                MessageBox.Show("固有seedの形式が不正です。\n16進数(0xなし)で32桁もしくは半角スペース区切りで8桁ずつ入力してください。");
                return null;
            }
            return featureSeed;
        }

        /// <summary>
        /// Reads the list-tab controls into a PGenArgument. Any IV or TSV box that does not parse
        /// as an integer yields 0 without a message. The enum fields rely on the combo box indexes
        /// matching the enum values set up in InitializeListPage.
        /// </summary>
        private PGenArgument GetParameters()
        {
            PGenArgument arg = new PGenArgument();
            arg.genderType = (GenderType)this.genderComboBox.SelectedIndex;
            arg.isParentDitto = this.isDittoCheck.Checked;
            arg.abilityType = (AbilityType)this.abilityComboBox.SelectedIndex;
            arg.itemType1 = (ItemType)this.itemComboBox1.SelectedIndex;
            arg.itemType2 = (ItemType)this.itemComboBox2.SelectedIndex;
            arg.natureString1 = this.natureComboBox1.Text;
            arg.natureString2 = this.natureComboBox2.Text;

            int.TryParse(this.ivsBoxH1.Text, out arg.parentIV1[(int)Param.H]);
            int.TryParse(this.ivsBoxA1.Text, out arg.parentIV1[(int)Param.A]);
            int.TryParse(this.ivsBoxB1.Text, out arg.parentIV1[(int)Param.B]);
            int.TryParse(this.ivsBoxC1.Text, out arg.parentIV1[(int)Param.C]);
            int.TryParse(this.ivsBoxD1.Text, out arg.parentIV1[(int)Param.D]);
            int.TryParse(this.ivsBoxS1.Text, out arg.parentIV1[(int)Param.S]);

            int.TryParse(this.ivsBoxH2.Text, out arg.parentIV2[(int)Param.H]);
            int.TryParse(this.ivsBoxA2.Text, out arg.parentIV2[(int)Param.A]);
            int.TryParse(this.ivsBoxB2.Text, out arg.parentIV2[(int)Param.B]);
            int.TryParse(this.ivsBoxC2.Text, out arg.parentIV2[(int)Param.C]);
            int.TryParse(this.ivsBoxD2.Text, out arg.parentIV2[(int)Param.D]);
            int.TryParse(this.ivsBoxS2.Text, out arg.parentIV2[(int)Param.S]);
            
            arg.isResolveParentIV1 = this.ivsInheritCheck1.Checked;
            arg.isResolveParentIV2 = this.ivsInheritCheck2.Checked;
            arg.isGlobalMarriage = this.globalMarriageCheck.Checked;
            arg.isCharm = this.haveCharmCheck.Checked;
            arg.isCheckTSV = this.isCheckTSVCheck.Checked;
            int.TryParse(this.tsvBox.Text, out arg.tsv);

            return arg;
        }

        /// <summary>
        /// Fixed arguments for the TSV tab, where only data.psvList is used, so gender, items,
        /// natures and IVs are constant. Both the international and charm flags are on. The listing
        /// methods print PID and PSV only when at least one of them is set.
        /// </summary>
        private PGenArgument GetParametersTSV()
        {
            PGenArgument arg = new PGenArgument();
            arg.genderType = GenderType.EVEN;
            arg.isParentDitto = false;
            arg.abilityType = AbilityType.FIRST;
            arg.itemType1 = ItemType.NONE;
            arg.itemType2 = ItemType.NONE;
            arg.natureString1 = "がんばりや";
            arg.natureString2 = "がんばりや";

            for (int i = 0; i < 6; i++)
            {
                arg.parentIV1[i] = 0;
                arg.parentIV2[i] = 0;
            }
            
            arg.isResolveParentIV1 = false;
            arg.isResolveParentIV2 = false;
            arg.isGlobalMarriage = true;
            arg.isCharm = true;
            arg.isCheckTSV = false;
            arg.tsv = 0;

            return arg;
        }

        /// <summary>
        /// Writes one row per position from loopMin to loopMax - 1 after the offset. Each row
        /// generates from a copy of the base generator, so the base advances exactly one state per
        /// row and row i starts offset + i states after the entered seed. Only the header is
        /// written when loopMax &lt;= loopMin.
        /// </summary>
        private void listButton_Click(object sender, EventArgs e)
        {
            uint[] featureSeed = GetFeatureSeed(this.featureTextBox1.Text);
            if (featureSeed == null)
            {
                //エラー
                return;
            }
            
            bool isOutputSeed = this.outputSeedCheck.Checked;
            bool isOutputRand = this.outputRandCheck.Checked;
            bool isOutputPID = this.outputPIDCheck.Checked;
            bool isOutputPSV = this.outputPSVCheck.Checked;

            PGenArgument arg = GetParameters();

            int offset;
            // Offset and range boxes that fail to parse fall back to 0. A negative offset or
            // loopMin simply skips its advancing loop.
            if (!int.TryParse(this.offsetBox.Text, out offset))
            {
                offset = 0;
            }

            int loopMin;
            if (!int.TryParse(this.positionBoxMin.Text, out loopMin))
            {
                loopMin = 0;
            }
       
            int loopMax;
            if (!int.TryParse(this.positionBoxMax.Text, out loopMax))
            {
                loopMax = 0;
            }

            TinyMT32 orgTime= new TinyMT32();
            orgTime.SetStatus(featureSeed[3], featureSeed[2], featureSeed[1], featureSeed[0]);

            //個体値更新用
            for(int i = 0; i < offset; i++)
            {
                orgTime.NextState();
            }

            TinyMT32 demoTime = new TinyMT32();
            PokemonData data = new PokemonData();


            using (StreamWriter sw = new StreamWriter("list.txt"))
            {
                sw.Write("消費数,");
                if (isOutputSeed)
                {
                    sw.Write("seed,");
                }
                if (isOutputRand)
                {
                    sw.Write("乱数,");
                }
                // Header and rows both omit the gender column for HUMEI. A change to one must be
                // matched in the other, or the columns shift.
                if (arg.genderType != GenderType.HUMEI)
                {
                    sw.Write("性別,");
                }
                sw.Write("性格,特性,H,A,B,C,D,S,");
                if (isOutputPID)
                {
                    sw.Write("性格値,");
                }
                if (isOutputPSV)
                {
                    sw.Write("PSV,");
                }
                sw.WriteLine("色違い");

                //乱数連動チェック
                for (int i = 0; i < loopMin; i++)
                {
                    orgTime.NextState();
                }

                for (int i = loopMin; i < loopMax; i++)
                {
                    // The copy absorbs whatever Generate consumes. The seed and random columns
                    // below are read from orgTime, so they show the row's starting state.
                    demoTime.CopyStatus(orgTime);
                    data.Generate(demoTime, arg);

                    //count & seed & rand
                    sw.Write(i + ",");
                    if (isOutputSeed)
                    {
                        sw.Write(orgTime.GetStateString());
                        sw.Write(",");
                    }
                    if (isOutputRand)
                    {
                        sw.Write(String.Format("{0,8:X8}", orgTime.GetTemperedValue()));
                        sw.Write(",");
                    }

                    //gender
                    if(arg.genderType != GenderType.HUMEI)
                    {
                        sw.Write(data.gender);
                        sw.Write(",");
                    }

                    //nature & ability
                    sw.Write(data.nature);
                    sw.Write(",");
                    sw.Write(data.ability);
                    sw.Write(",");

                    //H A B C D S
                    for(int j = 0; j < 6; j++)
                    {
                        // inheritSlot 0 or 1 names the parent the stat came from. The parent's
                        // number is printed only when that parent's IVs are marked as resolved;
                        // otherwise a label such as H-先 is printed. Any other slot value means the
                        // IV comes from baseIV.
                        if(data.inheritSlot[j] == 0)
                        {
                            //parentIV1を使用した
                            if (arg.isResolveParentIV1)
                            {
                                sw.Write(arg.parentIV1[j] + ",");
                            }
                            else
                            {
                                sw.Write(Util.GetParameterString(j) + "-先,");
                            }
                        }
                        else if(data.inheritSlot[j] == 1)
                        {
                            //parentIV2を使用した
                            if (arg.isResolveParentIV2)
                            {
                                sw.Write(arg.parentIV2[j] + ",");
                            }
                            else
                            {
                                sw.Write(Util.GetParameterString(j) + "-後,");
                            }
                        }
                        else
                        {
                            //ランダムに生成した
                            sw.Write(data.baseIV[j] + ",");
                        }
                    }
                    
                    if (isOutputPID)
                    {
                        // PID and PSV are printed only when the international or charm flag is
                        // set. Otherwise "-" fills the cell, so the columns stay aligned with the
                        // header.
                        if (arg.isGlobalMarriage || arg.isCharm)
                        {
                            sw.Write(String.Format("{0,8:X8},", data.pid));
                        }  
                        else
                        {
                            sw.Write("-,");
                        }
                    }

                    if (isOutputPSV)
                    {
                        if (arg.isGlobalMarriage || arg.isCharm)
                        {
                            sw.Write(data.psv + ",");
                        }
                        else
                        {
                            sw.Write("-,");
                        }                        
                    }

                    //色違い
                    sw.Write(data.shiny.ToString());                   

                    sw.WriteLine();
                    orgTime.NextState();
                }
            }

            System.Diagnostics.Process.Start("list.txt");
        }

        /// <summary>
        /// Lists consecutive eggs taken one after another. Generate runs on the base generator
        /// itself, so each egg starts where the previous egg's consumption ended and the position
        /// column shows uneven steps. The loop stops at the first egg whose start count is beyond
        /// loopMax + offset.
        /// </summary>
        private void sequencialButton_Click(object sender, EventArgs e)
        {
            uint[] featureSeed = GetFeatureSeed(this.featureTextBox1.Text);
            if (featureSeed == null)
            {
                //エラー
                return;
            }

            bool isOutputSeed = this.outputSeedCheck.Checked;
            bool isOutputRand = this.outputRandCheck.Checked;
            bool isOutputPID = this.outputPIDCheck.Checked;
            bool isOutputPSV = this.outputPSVCheck.Checked;

            PGenArgument arg = GetParameters();

            int offset;
            if (!int.TryParse(this.offsetBox.Text, out offset))
            {
                offset = 0;
            }

            int loopMin;
            if (!int.TryParse(this.positionBoxMin.Text, out loopMin))
            {
                loopMin = 0;
            }

            int loopMax;
            if (!int.TryParse(this.positionBoxMax.Text, out loopMax))
            {
                loopMax = 0;
            }

            TinyMT32 orgTime = new TinyMT32();
            orgTime.SetStatus(featureSeed[3], featureSeed[2], featureSeed[1], featureSeed[0]);

            for (int i = 0; i < offset; i++)
            {
                orgTime.NextState();
            }

            PokemonData data = new PokemonData();

            using (StreamWriter sw = new StreamWriter("sequence.txt"))
            {
                sw.Write("個数,");
                sw.Write("開始位置,");
                if (isOutputSeed)
                {
                    sw.Write("seed,");
                }
                if (isOutputRand)
                {
                    sw.Write("乱数,");
                }
                if (arg.genderType != GenderType.HUMEI)
                {
                    sw.Write("性別,");
                }
                sw.Write("性格,特性,H,A,B,C,D,S,");
                if (isOutputPID)
                {
                    sw.Write("性格値,");
                }
                if (isOutputPSV)
                {
                    sw.Write("PSV,");
                }
                sw.WriteLine("色違い");

                for (int i = 0; ; i++)
                {
                    // Example: with offset 100 and maximum 30000, the last row written is one
                    // whose start count is at most 30100.
                    int nowPos = orgTime.GetCount();
                    if (nowPos > loopMax + offset)
                    {
                        break;
                    }

                    //count & seed & rand
                    sw.Write(i + ",");
                    sw.Write(nowPos + ",");
                    // Seed and random columns are written before Generate, so they describe the
                    // state at which this egg starts.
                    if (isOutputSeed)
                    {
                        sw.Write(orgTime.GetStateString());
                        sw.Write(",");
                    }
                    if (isOutputRand)
                    {
                        sw.Write(String.Format("{0,8:X8}", orgTime.GetTemperedValue()));
                        sw.Write(",");
                    }

                    data.Generate(orgTime, arg);
                    if (arg.genderType != GenderType.HUMEI)
                    {
                        sw.Write(data.gender);
                        sw.Write(",");
                    }

                    sw.Write(data.nature);
                    sw.Write(",");
                    sw.Write(data.ability);
                    sw.Write(",");

                    for (int j = 0; j < 6; j++)
                    {
                        if (data.inheritSlot[j] == 0)
                        {
                            //親1のパラメータ
                            if (arg.isResolveParentIV1)
                            {
                                sw.Write(arg.parentIV1[j] + ",");
                            }
                            else
                            {
                                sw.Write(Util.GetParameterString(j) + "-先,");
                            }
                        }
                        else if (data.inheritSlot[j] == 1)
                        {
                            //親2のパラメータ
                            if (arg.isResolveParentIV2)
                            {
                                sw.Write(arg.parentIV2[j] + ",");
                            }
                            else
                            {
                                sw.Write(Util.GetParameterString(j) + "-後,");
                            }
                        }
                        else
                        {
                            //ランダムで決まるパラメータ
                            sw.Write(data.baseIV[j] + ",");
                        }
                    }
                    
                    if (isOutputPID)
                    {
                        if (arg.isGlobalMarriage || arg.isCharm)
                        {
                            sw.Write(String.Format("{0,8:X8},", data.pid));
                        }
                        else
                        {
                            sw.Write("-,");
                        }
                    }

                    if (isOutputPSV)
                    {
                        if (arg.isGlobalMarriage || arg.isCharm)
                        {
                            sw.Write(data.psv + ",");
                        }
                        else
                        {
                            sw.Write("-,");
                        }
                    }

                    sw.WriteLine(data.shiny.ToString());
                }
            }

            System.Diagnostics.Process.Start("sequence.txt");
        }

        /// <summary>
        /// Plans accept/reject decisions so that the PSV values of accepted eggs fill the
        /// 4096-entry table m_PSVChecked, and writes the plan to order.txt. Candidates are
        /// generated from a copy. A rejected egg advances the base by one state and is not counted.
        /// An accepted egg moves the base to where its generation ended. The table persists, so a
        /// later run continues from values already marked.
        /// </summary>
        private void tsvListButton_Click(object sender, EventArgs e)
        {
            uint[] featureSeed = GetFeatureSeed(this.featureTextBox2.Text);
            if (featureSeed == null)
            {
                //エラー
                return;
            }

            PGenArgument arg = GetParametersTSV();

            int offset;
            if (!int.TryParse(this.tsv_offsetBox.Text, out offset))
            {
                offset = 0;
            }

            int eggMax;
            if (!int.TryParse(this.tsv_eggMaxBox.Text, out eggMax))
            {
                eggMax = 0;
            }

            int denySkip;//この数字以下なら強制的にスキップ
            // A box that fails to parse leaves 0 in each of these three thresholds.
            int.TryParse(this.tsv_skipBox1.Text, out denySkip);

            int tsvMin;//この数字以下なら受け取りの再考対象
            int.TryParse(this.tsv_skipBox2.Text, out tsvMin);

            int tsvMinMax;//tsvMinを何個まで進められるか
            int.TryParse(this.tsv_skip2EggBox.Text, out tsvMinMax);

            TinyMT32 orgTime = new TinyMT32();
            orgTime.SetStatus(featureSeed[3], featureSeed[2], featureSeed[1], featureSeed[0]);//オリジナルの状態を管理

            TinyMT32 mt = new TinyMT32();//確定状態と確定前の状態を管理
            TinyMT32 mt_sub = new TinyMT32();//仮状態を管理

            //消費数をオフセット分だけ進める
            for(int i = 0; i < offset; i++)
            {
                orgTime.NextState();
            }

            PokemonData data = new PokemonData();

            //既知の輪数を取る tsv確定数を管理している
            int knownPSV = 0;
            // Counts marks left from earlier runs, since the table is not cleared here.
            for (int i = 0; i < 4096; i++)
            {
                if (this.m_PSVChecked[i])
                {
                    knownPSV++;
                }
            }


            using (StreamWriter sw = new StreamWriter("order.txt"))
            {
                sw.Write("個数,");
                sw.Write("開始位置,");
                if (arg.genderType != GenderType.HUMEI)
                {
                    sw.Write("性別,");
                }
                sw.Write("性格,特性,H,A,B,C,D,S,");
                sw.Write("累計TSV,新規TSV\n");

                //指定分だけ孵化を進める 受け取り拒否は個数に数えない
                for (int eggCount = 0; eggCount < eggMax; )
                {
                    mt.CopyStatus(orgTime);//pidとpsv計算用にtinymtはcopystatus
                    data.Generate(mt, arg);//data.psvListにデータ生成
                    
                    int newPSV = 0;

                    //新規輪数を計算
                    foreach (uint temp in data.psvList)
                    {
                        // Each psvList entry indexes the 4096-entry table directly, so it must lie
                        // in 0..4095. This first count counts a value repeated in the list more
                        // than once.
                        if (!this.m_PSVChecked[temp])
                        {
                            newPSV++;
                        }
                    }

                    //判定に使うパラメータの補正

                    //残り輪数が指定数以下なので指定を無視して突っ込む
                    if (4096 - knownPSV <= denySkip)
                    {
                        // Once the number of unseen values drops to denySkip or below, the
                        // threshold becomes 0 for the rest of the run, and only eggs adding
                        // nothing new are rejected. Example: denySkip 5 with 4093 known leaves 3,
                        // so the threshold becomes 0.
                        denySkip = 0;
                    }

                    
                    //受け取り操作

                    //受け取り拒否
                    if (newPSV <= denySkip)
                    {
                        // A plain rejection moves the base by a single state and does not increase
                        // eggCount.
                        sw.WriteLine("受け取り拒否");
                        // 孵化を1つスキップ
                        orgTime.NextState();
                        continue;
                    }

                    //受け取り拒否連続
                    if (newPSV <= tsvMin)
                    {
                        // Lookahead for a weak egg. Positions one to tsvMinMax states past the
                        // base are generated, and the first one with strictly more new values than
                        // the best so far wins. Example: with newPSV 2, tsvMin 3 and tsvMinMax 2,
                        // position +1 gives 4 and +2 gives 3, so count_sub is 1 and one rejection
                        // line is written. If nothing beats the current egg, count_sub stays 0 and
                        // the current egg is taken.
                        mt.CopyStatus(orgTime);//mt.state == org.stateにした
                        mt.NextState();//mt.stateを1つ進める

                        int count_sub = 0;

                        //最大数だけ仮で先に孵化を進める
                        for (int checkCount = 1; checkCount <= tsvMinMax; checkCount++)
                        {
                            mt_sub.CopyStatus(mt);
                            data.Generate(mt_sub, arg);

                            int temp_sub = 0;
                            foreach(uint temp in data.psvList)
                            {
                                if (!this.m_PSVChecked[temp])
                                {
                                    temp_sub++;
                                }
                            }
                            //これまでで最も新規輪数の多い位置を記録
                            if (temp_sub > newPSV)
                            {
                                newPSV = temp_sub;
                                count_sub = checkCount;
                            }
                            mt.NextState();//stateを進める
                        }

                        for (int i = 0; i < count_sub; i++)
                        {
                            sw.WriteLine("受け取り拒否");
                            orgTime.NextState();
                        }
                        
                        //選んだ位置で改めて生成して確定させる
                        mt.CopyStatus(orgTime);
                        // Regenerating here leaves mt at the end of the chosen egg, and the base
                        // copies that state after the row is written.
                        data.Generate(mt, arg);
                    }
                    // Counted again while marking, so a repeated entry in psvList counts once and
                    // the row shows what was actually added.
                    newPSV = 0;

                    foreach (uint temp in data.psvList)
                    {
                        if (!this.m_PSVChecked[temp])
                        {
                            this.m_PSVChecked[temp] = true;
                            newPSV++;
                        }
                    }

                    //既知の輪数を数え直す
                    knownPSV = 0;
                    for (int i = 0; i < 4096; i++)
                    {
                        if (this.m_PSVChecked[i])
                        {
                            knownPSV++;
                        }
                    }

                    //count & position
                    sw.Write(eggCount + ",");
                    // The position is read before the base moves, so it is the chosen egg's start.
                    sw.Write(orgTime.GetCount() + ",");
                    //gender
                    if (arg.genderType != GenderType.HUMEI)
                    {
                        sw.Write(data.gender);
                        sw.Write(",");
                    }
                    //nature & ability
                    sw.Write(data.nature);
                    sw.Write(",");
                    sw.Write(data.ability);
                    sw.Write(",");
                    //H A B C D S
                    for (int j = 0; j < 6; j++)
                    {
                        if (data.inheritSlot[j] == 0)
                        {
                            //parentIV1を使用した
                            if (arg.isResolveParentIV1)
                            {
                                sw.Write(arg.parentIV1[j] + ",");
                            }
                            else
                            {
                                sw.Write(Util.GetParameterString(j) + "-先,");
                            }
                        }
                        else if (data.inheritSlot[j] == 1)
                        {
                            //parentIV2を使用した
                            if (arg.isResolveParentIV2)
                            {
                                sw.Write(arg.parentIV2[j] + ",");
                            }
                            else
                            {
                                sw.Write(Util.GetParameterString(j) + "-後,");
                            }
                        }
                        else
                        {
                            //ランダムに生成した
                            sw.Write(data.baseIV[j] + ",");
                        }
                    }

                    sw.Write(knownPSV);
                    sw.Write(",");
                    sw.Write(newPSV);
                    sw.Write(",");
                    sw.Write("\n");

                    //完遂
                    if (knownPSV >= 4096)
                    {
                        // Stops right after the table is full, before the base is advanced past
                        // the last egg.
                        break;
                    }

                    //状態を次に進める
                    orgTime.CopyStatus(mt);
                    // The base has just jumped to mt, the end of the accepted egg's generation.
                    // Only accepted eggs increase eggCount.
                    eggCount++;
                }
            }

            int tmp = 0;
            for(int i = 0; i < 4096; i++)
            {
                if (this.m_PSVChecked[i])
                {
                    tmp++;
                }
            }
            // Shows how many values remain unmarked across all runs so far.
            this.tsv_kouhoLabel.Text = (4096 - tmp).ToString();

            System.Diagnostics.Process.Start("order.txt");
        }

        /// <summary>
        /// Unmarks all 4096 values and resets the label, so the next TSV run starts with no known
        /// values.
        /// </summary>
        private void tsv_clearButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 4096; i++)
            {
                this.m_PSVChecked[i] = false;
            }
            this.tsv_kouhoLabel.Text = "4096";
        }
    }
}
