namespace PCComm
{
    static class NumberHelper
    {
        public enum SearchDirection
        {
            Forward,
            Backward,
            Up,
            Down
        };

        /// <summary>
        /// The cast back to byte cannot truncate, because the result stays within min..max.
        /// </summary>
        public static byte AddWithWrap(byte n, int x, byte min, byte max)
        {
            return (byte)AddWithWrap((int)n, x, (int)min, (int)max);
        }
        /// <summary>
        /// Adds x to n within the inclusive range [min, max], wrapping past either end. The result
        /// always lies in [min, max] while min &lt;= max.
        /// </summary>
        public static int AddWithWrap(int n, int x, int min, int max)
        {

            //diff of how far we are from the next wrap
            //example min=4, max=10. n=5, x=6, small=5, big=1, newnum=4
            //x is too small by small amount.
            /*
             * 01234567890
             *    xx
             */
            int small = (max - n);
            int big = x - small;
            if (big > 0)
            {
                //Wrap Forward
                int range = max - (min - 1);
                int newnum = ((big - 1) % range) + min;
                return newnum;
            }

            //example min=4, max=10. n=8, x=-6, newnum=9
            small = (n - min);
            big = x + small;
            if (big < 0)
            {
                //Wrap Backwards
                int range = max - (min - 1);
                int newnum = range - ((-big - 1) % range) + (min - 1);
                return newnum;
            }

            //Else fine
            return n + x;
        }
    }
}
