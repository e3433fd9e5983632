/*
 * Throws the exception using the first argument as the query and the remaining arguments as
 * keywords, then prints its message.
 */
using System;

namespace Intel.SUR.GenericSqlATLSupport.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            try
            {
                // With no arguments, args[0] throws IndexOutOfRangeException, which this catch
                // does not handle.
                throw new NotSupportedSQLQueryKeywordException(args[0], args[1..]);
            }
            catch (NotSupportedSQLQueryKeywordException e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
