using System;

namespace IxroTro.WebTools
{
    /// <summary>
    /// A word of the key phrases, with the score it takes from the phrases that hold it. Sorting
    /// a list of words puts the highest score first.
    /// </summary>
    public class Word : IComparable<Word>, IComparable
    {
        public Word(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public double Score { get; set; }

        public int CompareTo(Word other)
        {
            return other.Score.CompareTo(Score);
        }

        int IComparable.CompareTo(object obj)
        {
            return CompareTo((Word)obj);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
