// Stand-in for the program's hidden-string routine. The code keeps some of its strings encoded; by the
// owner's rule they stay hidden here: SERT returns its text as given and decodes nothing.
internal static class Module1
{
    public static string SERT(string text, int key) => text;
}
