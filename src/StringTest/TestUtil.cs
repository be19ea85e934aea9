/*
 * Returns value repeated num times, either by concatenation or by StringBuilder appends; a num of
 * zero or less returns an empty string.
 */
using System.Linq;
using System.Text;

namespace StringTest
{
    public class TestUtil
    {
        public string CreateString(int num, string value)
        {
            string result = string.Empty;
            while (num > 0)
            {
                // Each pass allocates a new string, so num 10 creates ten strings of growing
                // length.
                result = result + value;
                num--;
            }
            return result;
        }

        public string CreateStringBuilder(int num, string value)
        {
            StringBuilder builder = new StringBuilder();
            while (num > 0)
            {
                builder.Append(value);
                num--;
            }
            return builder.ToString();
        }
    }
}
