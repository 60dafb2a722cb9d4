// Stand-in for a phone platform: Xamarin.Forms' Android and iOS renderers cannot be built here. It gives
// Xamarin.Forms the platform services it asks for, with plain answers, marks the app's pages
// platform-enabled as a renderer would, and writes each alert to the console (title and message) and
// completes it. Nothing is drawn.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Headless
{
    public static class HeadlessPlatform
    {
        static readonly object alerts = new object();
        static bool initialized;

        /// <summary>Sets up what Xamarin.Forms needs before an Application can be created.</summary>
        public static void Init()
        {
            if (initialized)
                return;
            initialized = true;
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            MessagingCenter.Subscribe<Page, AlertArguments>(alerts, Page.AlertSignalName, (page, alert) =>
            {
                Console.WriteLine($"[alert] {alert.Title}: {alert.Message}");
                // Every alert is accepted at once, whereas on a phone the user's choice in a shown
                // dialog decides.
                alert.SetResult(true);
            });
        }

        /// <summary>Shows the app: its pages, and every page that arrives later, become platform-enabled.</summary>
        public static void Load(Application app)
        {
            app.DescendantAdded += (sender, e) => Enable(e.Element);
            Enable(app.MainPage);
            app.SendStart();
        }

        static void Enable(Element element)
        {
            if (element is Page page)
                page.IsPlatformEnabled = true;
            foreach (var child in ((IElementController)element).LogicalChildren)
                Enable(child);
        }

        class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class HeadlessTicker : Ticker
        {
            protected override void EnableTimer() { }
            protected override void DisableTimer() { }
        }

        class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => false;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public string RuntimePlatform => "Headless";

            /// <summary>
            /// Runs the action inline on the calling thread, whereas the phone platforms queue it
            /// for the UI thread.
            /// </summary>
            public void BeginInvokeOnMainThread(Action action) => action();
            public Ticker CreateTicker() => new HeadlessTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => GetMD5Hash(input);

            public string GetMD5Hash(string input)
            {
                using (var md5 = MD5.Create())
                    return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: return 12;
                    case NamedSize.Medium: return 16;
                    case NamedSize.Large: return 20;
                    default: return 14;
                }
            }

            public Color GetNamedColor(string name) => Color.Default;
            /// <summary>
            /// Phone platforms download the stream; this one throws instead.
            /// </summary>
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException("No network on the headless platform.");
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("No isolated storage on the headless platform.");
            public void OpenUriAction(Uri uri) { }
            public void QuitApplication() { }
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);

            /// <summary>
            /// The callback runs on thread-pool threads, not on the UI thread as on the phone
            /// platforms.
            /// </summary>
            public void StartTimer(TimeSpan interval, Func<bool> callback) =>
                Task.Run(async () => { do await Task.Delay(interval); while (callback()); });
        }
    }
}
