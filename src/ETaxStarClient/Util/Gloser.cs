/*
 * Produces random letter-and-digit strings from one Random per instance.
 */
using System;
using System.Text;


namespace ETaxStarClient.Util
{
    public class Gloser
    {
        private Random m_rnd = new Random();

        public char getRandomChar()
        {
            // Next(122) yields 0 to 121; rejecting below 48, 58-64 and 91-96 leaves digits,
            // 'A'-'Z' and 97-121, i.e. 'a'-'y'.
            int i = m_rnd.Next(122);
            while (i < 48 || ((i > 57)&&(i < 65)) || ((i > 90 ) && (i<97))) 
            {
                i = m_rnd.Next(122); 
            }
            return (char )i;
        }

        public string getRandomString(int length)
        {
            StringBuilder sb = new StringBuilder(length);
            for (int i = 0; i < length; i++)
            {
                sb.Append(getRandomChar());
            }
            return sb.ToString();
        }
    }
}
