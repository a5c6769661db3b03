// Stand-in: empty namespaces for the SDKs and packages that the game's using lines name
// but from which it uses nothing. Each only satisfies a using directive, so this file is
// compiled with the game (src/Game.csproj), where the using lines are.
namespace Almer.Security { }
namespace AppodealAds.Unity.Api { }
namespace AppodealAds.Unity.Common { }
namespace AssemblyCSharp { }
namespace Assets.Scripts.Models.Api.Attachment { }
namespace Assets.SimpleAndroidNotifications { }
namespace Boomlagoon.JSON { }
namespace Com.Sollenex.Mobile.BubbleChase.Scripts { }
namespace Eppy { }
namespace Facebook.Unity { }
namespace GameAnalyticsSDK { }
namespace GameSparks.Api.Requests { }
namespace GoogleMobileAds.Api { }
namespace I2.Loc { }
namespace P31RestKit { }
namespace Spyfall { }
namespace TELTARA.Social { }
namespace TMPro { }
namespace TapjoyUnity { }
namespace TapsellSDK { }
namespace UnityAnalyticsHeatmap { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Events { }
namespace UnityEngine.Networking { }
namespace UnityEngine.Purchasing { }
namespace UnityEngine.Rendering { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.Serialization { }
namespace UnityEngine.SocialPlatforms { }
namespace UnityEngine.SocialPlatforms.GameCenter { }
namespace UnityEngine.SocialPlatforms.Impl { }
namespace UnityEngine.UI { }
namespace UnityEngine.UI.Extensions { }
namespace UnityEngine.UIElements { }
namespace UnityEngine.iOS { }
