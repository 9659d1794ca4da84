// Stand-in for the maker's updater (Update.exe), another program that can't be had here: it exits
// at once.
class Update
{
    static void Main()
    {
    }
}
