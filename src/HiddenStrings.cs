/*
 * Stand-ins for the program's hidden string tables (EncodedStrings, StringDecoder and
 * e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr). The tables themselves are not part of the project and
 * nothing here decodes them: each call answers a neutral placeholder made from the index alone (a
 * slash and its digits), so every index gives its own text and a path built from one stays inside
 * the folder it is appended to.
 */
public static class EncodedStrings
{
    public static string Get(int index)
    {
        return "/" + index;
    }
}

public static class StringDecoder
{
    public static string Decode(int index)
    {
        return "/" + index;
    }
}

namespace e5d1OZESgxkHKTAiuF
{
    public static class eqqrt5LE3cVaS2s6Kr
    {
        public static string e8Z2cyNK3(int index)
        {
            return "/" + index;
        }
    }
}
