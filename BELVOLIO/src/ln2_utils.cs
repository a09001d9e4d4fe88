/*
 * Declares three public int constants: two counts of 16 and a revision of 0.
 */
namespace BELVOLIO
{
    public class ln2_utils
    {
        public const int SWITCH                 = 16;
        public const int MAX_HSSO_CHANNELS      = 16;

        public const int DOMAIN_IO_TYPE_REV     = 0;
    }
}
