// Stand-in for Unity's social-platform namespaces (not Unity's code). GPGS_Login imports them and
// takes nothing from them; each holds one empty type so that the namespace exists.
namespace UnityEngine.SocialPlatforms
{
	public interface ISocialPlatform {}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public class GameCenterPlatform {}
}
