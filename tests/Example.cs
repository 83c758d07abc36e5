namespace RegisterMaschine.Tests
{
    static class Example
    {
        /// <summary>
        /// The README's example: reverses R1 into R2, ending with R2 = "ba@".
        /// </summary>
        public const string Program =
            "#A={@,a,b}\r\n#R1=ab\r\nb0=(1,7,1,4)\r\nb1=(1,0)\r\nb2=(2,1)\r\nb3=(1,0,0,0)\r\n" +
            "b4=(1,0)\r\nb5=(2,2)\r\nb6=(1,0,0,0)\r\nb7=s\r\n";
    }
}
