/*
 * Holds four integer counters, Bolds, Headings, Invisibles and Depth. Each starts at zero and is
 * exposed through a plain get/set property with no range check, so any int, including a negative
 * one, is stored as given.
 */
namespace IxroTro.WebTools
{
    public class ParserContext
    {
        private int _Bolds;
        private int _Headings;
        private int _Invisibles;
        private int _Depth;

        public int Bolds
        {
            get { return _Bolds; }
            set { _Bolds = value; }
        }
        public int Headings
        {
            get { return _Headings; }
            set { _Headings = value; }
        }
        public int Invisibles
        {
            get { return _Invisibles; }
            set { _Invisibles = value; }
        }
        public int Depth
        {
            get { return _Depth; }
            set { _Depth = value; }
        }
    }
}
