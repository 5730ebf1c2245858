/*
 * Turns the numbers the generator draws into display text: a nature index 0–24 becomes its
 * Japanese name, and a stat index 0–5 becomes H, A, B, C, D or S.
 */
namespace pokemonutil
{
    public static class Util
    {
        private static readonly string[] s_NatureList =
        {
            "がんばりや", "さみしがり", "ゆうかん", "いじっぱり", "やんちゃ",
            "ずぶとい", "すなお", "のんき", "わんぱく", "のうてんき",
            "おくびょう", "せっかち", "まじめ", "ようき", "むじゃき",
            "ひかえめ", "おっとり", "れいせい", "てれや", "うっかりや",
            "おだやか", "おとなしい", "なまいき", "しんちょう", "きまぐれ",
        };

        private static readonly string[] s_ParameterList = { "H", "A", "B", "C", "D", "S" };

        public static string GetNatureString(uint nature)
        {
            // Any index past the end of the list throws IndexOutOfRangeException.
            return s_NatureList[nature];
        }

        public static string GetParameterString(int param)
        {
            return s_ParameterList[param];
        }
    }
}
