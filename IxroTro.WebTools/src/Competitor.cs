using System;

namespace IxroTro.WebTools
{
    /// <summary>
    /// A host met in the phrases' search results, with the score it takes from them. Sorting a
    /// list of competitors puts the highest score first, so the first is ranked 1.
    /// </summary>
    public class Competitor : IComparable<Competitor>, IComparable
    {
        public Competitor(string host)
        {
            Host = host;
        }

        public string Host { get; set; }

        public double Score { get; set; }

        public int CompareTo(Competitor other)
        {
            return other.Score.CompareTo(Score);
        }

        int IComparable.CompareTo(object obj)
        {
            return CompareTo((Competitor)obj);
        }

        public override string ToString()
        {
            return Host;
        }
    }
}
