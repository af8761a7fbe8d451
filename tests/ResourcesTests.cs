/*
 * Checks that each typed Bitmap and Icon property loads, that ResourceManager is one reused
 * instance keyed by base name, and that a set Culture still yields neutral resources.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UserControlsTVisionNordaLor.Properties;
using Xunit;

namespace UserControlsTVisionNordaLor.Tests {
    public class ResourcesTests {
        // Every typed property of type T, read through the embedded resources, gives a T.
        private static void AssertEveryPropertyLoads<T>(int expected) {
            // Only public static properties declared exactly as T count, so ResourceManager and
            // Culture are never included.
            PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(T)).ToArray();
            // A fixed count makes adding or removing a resource fail until the expected number
            // changes.
            Assert.Equal(expected, properties.Length);
            foreach (PropertyInfo property in properties) {
                Assert.True(property.GetValue(null) is T, property.Name);
            }
        }

        [Fact]
        public void EveryBitmapPropertyReturnsABitmap() {
            AssertEveryPropertyLoads<Bitmap>(87);
        }

        [Fact]
        public void EveryIconPropertyReturnsAnIcon() {
            AssertEveryPropertyLoads<Icon>(2);
        }

        [Fact]
        public void ResourceManagerIsCachedAndLooksUpByName() {
            // Two reads giving one reference shows the manager is created once and reused.
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.Equal("UserControlsTVisionNordaLor.Properties.Resources", Resources.ResourceManager.BaseName);
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("fCal"));
            Assert.Null(Resources.ResourceManager.GetObject("noSuchName"));
        }

        [Fact]
        public void SetCultureFallsBackToNeutralResources() {
            try {
                Resources.Culture = new CultureInfo("de-DE");
                Assert.Equal("de-DE", Resources.Culture.Name);
                Assert.NotNull(Resources.Wmax);
                Assert.NotNull(Resources.sSegIron2);
            } finally {
                // Culture is static, so finally resets it to keep other tests neutral even when an
                // assertion fails.
                Resources.Culture = null;
            }
            Assert.Null(Resources.Culture);
        }
    }
}
