/*
 * Interprets a register-machine program one statement per call to Run. A constructor parses each
 * line into a CodeLine and skips UNKNOW lines. It keeps every other line in CodeLines, puts the
 * runnable lines in RunCodeLines, and takes the alphabet from the last INIT_ALPH line.
 * InitializeRegisters then fills the registers from the INIT_REG lines. Run executes the statement
 * at CurrentCodeLineNumber, changes registers and that index, and throws StopException at a STOP
 * statement.
 */
using System;
using System.Collections.Generic;

namespace RegisterMaschine
{
    public class RegisterKern
    {
        public string[] Alphabet
        {
            get { return alphabet; }
            set { alphabet = value; }
        }
        private string[] alphabet;

        public string[] Registers
        {
            get { return registers; }
            set { registers = value; }
        }
        /// <summary>
        /// Ten registers, each a symbol string ending in the mark "@", with the front symbol read
        /// first; a register number outside 0 to 9 throws.
        /// </summary>
        private string[] registers = new string[10];

        public List<CodeLine> CodeLines
        {
            get { return codelines; }
            set { codelines = value; }
        }
        private List<CodeLine> codelines = new List<CodeLine>();

        public List<CodeLine> RunCodeLines
        {
            get { return runCodelines; }
            set { runCodelines = value; }
        }
        private List<CodeLine> runCodelines = new List<CodeLine>();
   
        public int CurrentCodeLineNumber
        {
            get { return currentCodeLineNumber; }
            set { currentCodeLineNumber = value; }
        }
        /// <summary>
        /// Index into RunCodeLines, starting at 0, so jump targets count only runnable lines and
        /// skip the initialization lines.
        /// </summary>
        private int currentCodeLineNumber;

        public CodeLine CurrentCodeLine
        {
            get { return runCodelines[currentCodeLineNumber]; }
        }

        public RegisterKern(string code)
        {
            string[] lines = code.Split(new char[] { '\r', '\n' });
        
            CodeLines.Clear();
            RunCodeLines.Clear();

            foreach (string line in lines)
            {
                CodeLine codeLine = new CodeLine(line);
                if (codeLine.CodeType != CodeType.UNKNOW)
                {

                    if (codeLine.CodeType != CodeType.INIT_REG && codeLine.CodeType != CodeType.INIT_ALPH)
                    {
                        RunCodeLines.Add(codeLine);
                    }
                    else
                    {
                        if (codeLine.CodeType == CodeType.INIT_ALPH)
                        {
                            // A later INIT_ALPH replaces an earlier one; without any, alphabet
                            // stays null and JUMP or WRITE fail.
                            alphabet = codeLine.Params;                           
                        }
                    }

                    CodeLines.Add(codeLine);

                }
                       
            }

            // Runs after parsing because it reads the INIT_REG lines collected in CodeLines.
            InitializeRegisters();
        }

        /// <summary>
        /// Same parsing over lines that are already split, such as the output of
        /// RegisterHelper.ConvertToCode.
        /// </summary>
        public RegisterKern(string[] lines)
        {            
            CodeLines.Clear();
            RunCodeLines.Clear();

            foreach (string line in lines)
            {
                CodeLine codeLine = new CodeLine(line);
                if (codeLine.CodeType != CodeType.UNKNOW)
                {
                    
                    if (codeLine.CodeType != CodeType.INIT_REG && codeLine.CodeType != CodeType.INIT_ALPH)
                    {
                        RunCodeLines.Add(codeLine);
                    }
                    else
                    {
                        if (codeLine.CodeType == CodeType.INIT_ALPH)
                        {
                            alphabet = codeLine.Params;
                        }
                    }

                    CodeLines.Add(codeLine);

                }

            }

            InitializeRegisters();
        }

        public void Run()
        {
            switch (CurrentCodeLine.CodeType)
            {
                case CodeType.STOP :
                    throw new StopException();

                case CodeType.JUMP :
                    // Params[0] names the register and Params[i + 1] is the target for alphabet
                    // symbol i; the first symbol that matches wins. For example, with alphabet
                    // {"a","b"}, register "ba@" and Params {"0","5","7"}, "b" matches and the
                    // index becomes 7. If no symbol matches, the index is unchanged.
                    for (int i = 0; i < Alphabet.Length ; i++)
                    {
                        if (registers[int.Parse(CurrentCodeLine.Params[0])].StartsWith(alphabet[i]))
                        {
                            currentCodeLineNumber = int.Parse(CurrentCodeLine.Params[i + 1]);
                            break;
                        }                        
                    }
                    break;

                case CodeType.WRITE :
                    // Params[1] is an alphabet index, not a symbol; the symbol is put in front, so
                    // register "b@" with symbol "a" becomes "ab@".
                    string symbol = alphabet[int.Parse(CurrentCodeLine.Params[1])];
                    registers[int.Parse(CurrentCodeLine.Params[0])] = symbol + registers[int.Parse(CurrentCodeLine.Params[0])];
                    currentCodeLineNumber++;
                    break;

                case CodeType.DELETE :
                    // Removes the first character, which matches one symbol only when symbols are
                    // single characters. An empty register keeps its end mark "@".
                    if (registers[int.Parse(CurrentCodeLine.Params[0])] != "@")
                        registers[int.Parse(CurrentCodeLine.Params[0])] = registers[int.Parse(CurrentCodeLine.Params[0])].Substring(1);
                    currentCodeLineNumber++;
                    break;
            }
        }

        /// <summary>
        /// Resets all ten registers to "@", then puts each INIT_REG Code in front of register B, so
        /// a later line for the same register ends up first. CurrentCodeLineNumber is not reset.
        /// </summary>
        public void InitializeRegisters()
        {
            
            for (int i = 0; i < registers.Length; i++)
            {
                registers[i] = "@";
            }
            foreach (CodeLine codeLine in codelines)
            {
                if (codeLine.CodeType == CodeType.INIT_REG)
                    registers[int.Parse(codeLine.B)] = codeLine.Code + registers[int.Parse(codeLine.B)];
            }
        }
    }
}
