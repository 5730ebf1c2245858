/*
 * Declares an int-backed enumeration of parent patterns, numbered from zero.
 */
namespace SMSeedSearch
{
    public enum ParentPattern:int
    {
        NORMAL=0,
        OSU_DITTO,
        DITTO_MESU,
        HUMEI_DITTO,
        /// <summary>
        /// NUM equals 4, the count of the members before it.
        /// </summary>
        NUM,

    }
}
