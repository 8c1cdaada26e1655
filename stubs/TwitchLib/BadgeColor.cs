// Stand-in for the chat client's enums (TwitchLib.Client.Enums, not in this repository).
namespace TwitchLib.Client.Enums
{
	public enum BadgeColor { }
}
