/*
 * Lists three automatic-run modes numbered 0 to 2, with none as the zero default.
 */
using DVRMS_Renamer;

namespace DVRMS_Renamer {
        public enum AutoActions
        {
            AutoNone = 0,
            AutoSummary = 1,
            AutoSilent = 2
        }
    }
