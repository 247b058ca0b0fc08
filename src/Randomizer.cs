/*
 * Wraps one shared System.Random seeded from the local clock; Initialize must run before either
 * Next, whose upper bound is exclusive, because the field starts null.
 */
using System;

namespace HectiwordsApp {
    public static class Randomizer {
        static private Random m_oRandomizer = null;

        static public void Initialize() {
            DateTime oTime = DateTime.Now;
            m_oRandomizer = new Random(oTime.Year * oTime.Month * oTime.Day * (oTime.Hour + oTime.Minute + oTime.Millisecond));
        }

        static public int Next(int iModulus) {
            return m_oRandomizer.Next(iModulus);
        }

        static public int Next(int iMinimum, int iModulus) {
            return m_oRandomizer.Next(iMinimum, iModulus);
        }
    }
}
