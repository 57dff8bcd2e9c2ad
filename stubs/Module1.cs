// Stand-in for the hidden-string decoder that AppSettings calls: it hands back the stored text as
// it is, undecoded.
internal static class Module1
{
    public static string SERT(string text, int key) => text;
}
