/*
 * Turns a command-line switch into an operation mode and prints the console usage text. CheckMode
 * lowercases the switch and looks it up in a fixed table where each mode has a short and a long
 * form, so "-U" and "-update" both give update; any other text is unknown. Update is the only mode
 * that also needs lenght of at least 2, otherwise it is reported as unknown, while the other modes
 * are returned whatever lenght is. ShowInvalidOperationWarning echoes the rejected text and then
 * prints the same help list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MilaTo.ServiceBase {
    public static class CmdArgsService {

        public enum Mode {
            help,
            update,
            unknown,
            checkUpdate,
            autoupdate
        }

        private static readonly Dictionary<string, Mode> modeDic = new Dictionary<string, Mode>() {
            {"-h", Mode.help},
            {"-help", Mode.help},
            {"-u", Mode.update},
            {"-update", Mode.update},
            {"-au", Mode.autoupdate},
            {"-autoupdate", Mode.autoupdate},
            {"-cu", Mode.checkUpdate},
            {"-checkupdate", Mode.checkUpdate},
        };

        public static Mode CheckMode(string arg, int lenght) {
            var match = modeDic.FirstOrDefault(x => x.Key == arg.ToLower());
            // A miss yields the default KeyValuePair, whose Key is null, which is how "no match"
            // is told apart from a real table entry.
            var mode = match.Key == null ? Mode.unknown : match.Value;

            return mode == Mode.update && lenght < 2 ? Mode.unknown : mode;
        }

        public static void ShowHelpTips() {
            Console.WriteLine("Commands list:");
            Console.WriteLine("\t without commands: graphical mode");
            Console.WriteLine("\t -h, -help: show help");
            Console.WriteLine("\t -u, -update [instances search path]: update all found instances in search path");
            Console.WriteLine("\t -au, -autoupdate [instances search path]: update all found instances (marked to autoupdate) in search path");
            Console.WriteLine("\t -u, -update [instances search path]: update all found instances in search path");
            Console.WriteLine("\t -cu, -checkupdate [instances search path]: first check next auto updater to optima web service");
        }

        public static void ShowInvalidOperationWarning(string operation) {
            Console.WriteLine("Invalid operation: {0}\n", operation);
            ShowHelpTips();
        }
    }
}
