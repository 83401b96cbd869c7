// CLR hacks
namespace msclr
{
    internal struct _detail_class
    {
        /// <summary>
        /// _safe_true shares dummy_struct's static string instance, while _safe_false holds null.
        /// </summary>
        public static string _safe_true = dummy_struct.dummy_string;
        public static string _safe_false = null;

        public struct dummy_struct
        {
            public static readonly string dummy_string = "";
        }
    }
}
