// Stand-in for the Dus trace library.
namespace Ixvera.Proglibs.Dus
{
    public static class Dus
    {
        public static void Trace1(string text)
        {
            Trace2(text);
        }

        public static void Trace2(string text)
        {
            System.Console.Error.WriteLine(text);
        }
    }
}
