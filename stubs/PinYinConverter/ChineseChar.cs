// Stand-in for the PinYinConverter library (ChnCharInfo), which no package registry serves here.
// It recognises CJK characters and holds no reading tables, so every character has no readings.
using System.Collections.ObjectModel;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        public ChineseChar(char ch)
        {
            ChineseCharacter = ch;
            Pinyins = new ReadOnlyCollection<string>(new string[0]);
        }

        public char ChineseCharacter { get; private set; }

        public ReadOnlyCollection<string> Pinyins { get; private set; }

        public static bool IsValidChar(char ch)
        {
            return ch >= '\u4e00' && ch <= '\u9fff';
        }
    }
}
