/*
 * Keeps one shared timer and a stack of named clocks in static fields. BeginClock pushes a name
 * and starts the timer if none runs. EndClockStr pops the newest name into a report line with the
 * timer's reading, and the timer is dropped once the stack empties. StartTask and EndTask replace
 * or clear the timer directly.
 */
using System.Collections.Generic;

namespace ixnotia.Util
{
    public class FasterTool
    {
        static RunTimer _mainTimer = null;
        static RunTimer _subTimer = null;
        /// <summary>
        /// Holds only zeros, so it serves as a depth counter kept in step with _clockNames.
        /// </summary>
        static List<int> _clockMarks = null;
        static List<string> _clockNames = null;
        public static void StartTask(string name)
        {
            _mainTimer = new RunTimer("[start]" + name);
        }
        public static void EndTask()
        {
            _mainTimer = null;
        }
        public static void BeginClock(string name = "")
        {
            if (_clockMarks == null)
            {
                _clockMarks = new List<int>();
            }
            _clockMarks.Add(0);
            if (_clockNames == null)
            {
                _clockNames = new List<string>();
            }
            if (string.IsNullOrEmpty(name))
            {
                name = "done";
            }
            _clockNames.Add(name);
            if (_mainTimer == null)
            {
                _mainTimer = new RunTimer("job");
            }
        }
        public static string EndClockStr(string task)
        {
            if (_clockMarks == null)
            {
                return "";
            }

            int i = _clockMarks.Count - 1;
            if (i < 0)
            {
                return "";
            }
            // Needs _mainTimer set, which BeginClock ensures unless EndTask cleared it since then.
            // After BeginClock("a") and BeginClock(), the first call reports "done" and the second
            // reports "a".
            string log_item = "[StartSec]witch begin clock at "
                + _clockNames[i] + ", after " + task + ", output is " + _mainTimer.record_ms().ToString() + "s";
            _clockMarks.RemoveAt(i);
            _clockNames.RemoveAt(i);
            if (_clockMarks.Count == 0)
            {
                _mainTimer = null;
            }
            return log_item;
        }
    }
}
