/*
 * Filters program text into lines, splitting on CR and LF separately, so a CRLF pair leaves an
 * empty line between them, which both filters drop. ConvertToCode keeps lines starting with "#" or
 * with "b" in either case. ConvertToRunableCode keeps only the "b" lines.
 */
using System.Collections;


namespace RegisterMaschine
{
    public class RegisterHelper
    {
        public static string[] ConvertToCode(string input)
        {
            string[] lines = input.Split(new char[] { '\r', '\n' });
            ArrayList list = new ArrayList();


            for (int i = 0; i < lines.Length; i++)
            {
                if (IsCodeLine(lines[i]))
                    list.Add(lines[i]);
            }

            // ToArray with a type returns a typed array behind the Array type, so the cast to
            // string[] succeeds.
            return (string[])list.ToArray(typeof(string));
        }

        public static string[] ConvertToRunableCode(string input)
        {
            string[] lines = input.Split(new char[] { '\r', '\n' });
            ArrayList list = new ArrayList();


            for (int i = 0; i < lines.Length; i++)
            {
                if (IsRunableCodeLine(lines[i]))
                    list.Add(lines[i]);
            }

            return (string[])list.ToArray(typeof(string));
        }

        private static bool IsCodeLine(string codeline)
        {
            bool isCodeLine = false;

            // Only the "b" test ignores case, and both tests look at the very first character, so
            // a line with leading spaces is dropped.
            if (codeline.StartsWith("#") || codeline.ToLower().StartsWith("b"))
            {
                isCodeLine = true;
            }

            return isCodeLine;
        }

        private static bool IsRunableCodeLine(string codeline)
        {
            bool isRunableCodeLine = false;
            if (codeline.ToLower().StartsWith("b"))
            {
                isRunableCodeLine = true;
            }

            return isRunableCodeLine;
        }

    }
}
