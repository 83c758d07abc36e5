/*
 * Statement kinds for parsed lines; the interpreter drops every UNKNOW line.
 */
namespace RegisterMaschine
{
    public enum CodeType
    {
        UNKNOW,
        JUMP,
        WRITE,
        DELETE,
        STOP,
        INIT_ALPH,
        INIT_REG
    }
}
