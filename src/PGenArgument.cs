namespace pokemonutil
{
    /// <summary>
    /// The conditions one egg is generated under. Parent 1 is 先 and parent 2 is 後.
    /// </summary>
    public class PGenArgument
    {
        public GenderType genderType;
        public bool isParentDitto;
        public AbilityType abilityType;
        public ItemType itemType1;
        public ItemType itemType2;
        public string natureString1;
        public string natureString2;
        public int[] parentIV1;
        public int[] parentIV2;
        public bool isResolveParentIV1;
        public bool isResolveParentIV2;
        public bool isGlobalMarriage;
        public bool isCharm;
        public bool isCheckTSV;
        public int tsv;

        public PGenArgument()
        {
            this.parentIV1 = new int[6];
            this.parentIV2 = new int[6];
        }
    }
}
