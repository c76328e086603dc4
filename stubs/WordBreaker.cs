// Stand-in for Selnotec.WordSegment of the maker's word-segmentation library: splits search text
// into words (runs of Chinese characters, runs of letters and digits), joined by spaces.
using System.Collections.Generic;
using System.Text;

namespace Selnotec.WordSegment
{
    public enum LANGUAGE_TYPE
    {
        CHS,
        LINGO_TYPE_SIMPLIFIED_CHINESE
    }

    public class WordBreaker
    {
        /// <summary>The words of text joined by single spaces; count is the number of words.</summary>
        public string WordBreak(LANGUAGE_TYPE language, string text, out int count)
        {
            List<string> words = new List<string>();
            StringBuilder word = new StringBuilder();
            int kind = 0;
            foreach (char c in text ?? "")
            {
                int k = c >= '\u4e00' && c <= '\u9fff' ? 1 : char.IsLetterOrDigit(c) ? 2 : 0;
                if (k != kind && word.Length > 0)
                {
                    words.Add(word.ToString());
                    word.Length = 0;
                }
                if (k != 0) word.Append(c);
                kind = k;
            }
            if (word.Length > 0) words.Add(word.ToString());
            count = words.Count;
            return string.Join(" ", words);
        }
    }
}
