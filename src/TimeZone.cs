/*
 * Holds two public strings, val and name, filled in by its constructor.
 */
using System;

namespace udpconfig
{
    class TimeZone
    {
        public string val;
        public string name;

        public TimeZone(string v, string n)
        {
            val = v;
            name = n;
        }
    }
}
