// Stand-in of the game server's localization types: a LocString only holds its text.
namespace Eco.Shared.Localization
{
    public struct LocString
    {
        private readonly string text;

        public LocString(string text) { this.text = text; }

        public override string ToString() { return this.text; }
    }

    public static class Localizer
    {
        public static LocString DoStr(string text) { return new LocString(text); }
    }
}
