/*
 * Bundles a TUNEMASTER with a type string, item text, two indices and an autoSend flag.
 */
namespace BELVOLIO
{
    public struct SUPER_TM
    {
        public TUNEMASTER tm;
        public string type;
        public string itemText;
        public int i;
        public int j;
        public bool autoSend;
    }
}
