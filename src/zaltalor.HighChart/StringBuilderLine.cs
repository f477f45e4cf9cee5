/*
 * Accumulates text, adding a newline after every appended fragment, so generated scripts come out
 * one fragment per line.
 */
using Newtonsoft.Json;
using System.Text;

namespace zaltalor.HighChart
{
    public class StringBuilderLine
    {
        private StringBuilder sb = new StringBuilder();
        public void Append(string str)
        {
            sb.Append(str);
            sb.Append("\n");
        }

        public override string ToString()
        {
            return sb.ToString();
        }
    }
}
