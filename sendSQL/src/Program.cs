/*
 * Entry point that maps the first argument to an ApplicationRoot command and passes the optional
 * second argument to it. Return codes: 0 success, -1 no arguments, -2 unknown switch, -3 the
 * command threw.
 */
using System;
using System.Collections.Generic;

namespace sendSQL
{
    class Program
    {
        private static readonly Dictionary<string, Delegate> _appCommands = new Dictionary<string, Delegate>()
        {
            { "-f", new Action<string>(ApplicationRoot.File) },
            { "-q", new Action<string>(ApplicationRoot.Query)},
            { "-v", new Action(ApplicationRoot.DbVersion) },
            { "-h", new Action(ApplicationRoot.Help)}
        };

        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                ApplicationRoot.Help();
                return -1;
            }

            // Only the first two characters are matched, so "-file" and "-query" resolve like "-f"
            // and "-q".
            if (_appCommands.TryGetValue(args[0].Substring(0, Math.Min(args[0].Length, 2)), out Delegate command) == false)
            {
                ApplicationRoot.Help();
                return -2;
            }

            try
            {
                // A null array invokes the parameterless actions; if the argument count does not
                // match the delegate, such as "-f" without a file name, DynamicInvoke throws and
                // the result is -3.
                object[] s = null;
                if (args.Length > 1)
                    s = new object[] { args[1] };

                command.DynamicInvoke(s);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return -3;
            }


            return 0;
        }
    }
}
