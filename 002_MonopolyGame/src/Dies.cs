/*
 * Rolls two six-sided dice from one Random shared by every instance, keeps each face, and
 * overwrites ROLLS.TXT with the latest sum.
 */
using System;
using System.IO;

namespace MonopolyGame
{
    public class Dies
    {
        static Random rnd;
        int t;
        int die1;
        int die2;


        public int result11 { get { return t; } set { t = value; } }
        public int result1 { get { return die1; } private set { die1 = value; } }
        public int result2 { get { return die2; } private set { die2 = value; } }


        /***PUBLIC METHODS***/
        public Dies()
        {
            result1 = 0;
            result2 = 0;
        }

        public int Roll()
        {
            if (rnd == null)
                rnd = new Random();
            // The upper bound of Next is exclusive, so each die is 1 to 6 and the sum is 2 to 12.
            result1 = rnd.Next(1, 7);
            result2 = rnd.Next(1, 7);

            try
			{
				  // Opening the file this way replaces its contents on every roll.
				  StreamWriter write=new StreamWriter("ROLLS.TXT");
			 write.WriteLine(result1 + result2);
			 write.Close();
			}
			catch(Exception e)
			{}
            // A failed write is ignored, so the sum is still returned.
            return result1 + result2;
			
        }


    }
}
