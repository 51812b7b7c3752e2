/*
 * Defines the number ordering modes: ascending, descending and random, numbered zero to two.
 */
using System;
using System.Data.SqlClient;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Numbers
{
    public class NumberGenerators
    {
        public enum ModeEnum
        {
            Ascending = 0,
            Descending = 1,
            Random = 2
        }
    }
}
