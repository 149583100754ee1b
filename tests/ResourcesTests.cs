/*
 * Uses reflection to check Resources: every static non-public string property must be non-empty
 * with Culture unset and set to fr-FR, filter texts must pair descriptions with patterns, and the
 * logo must have a size.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Pirate.CertificateRequester {
    public class ResourcesTests {
        private static readonly PropertyInfo[] Texts = typeof(Resources)
            .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(string)).ToArray();

        private static string Read(PropertyInfo text) {
            return (string)text.GetValue(null);
        }

        [Fact]
        public void EveryTextIsReadAlsoForACultureWithoutResources() {
            // Pins the count of string properties, so adding or removing a text requires changing
            // 53.
            Assert.Equal(53, Texts.Length);
            try {
                foreach (var culture in new[] { null, new CultureInfo("fr-FR") }) {
                    Resources.Culture = culture;
                    Assert.All(Texts, text => Assert.False(string.IsNullOrEmpty(Read(text)), text.Name));
                }
            } finally {
                // Culture is static, so resetting it here keeps a failing assertion from leaking
                // fr-FR into other tests.
                Resources.Culture = null;
            }
        }

        [Fact]
        public void EveryFilterPairsDescriptionsWithPatterns() {
            foreach (var filter in Texts.Where(p => p.Name.EndsWith("Filter"))) {
                var parts = Read(filter).Split('|');
                Assert.True(parts.Length % 2 == 0, filter.Name);
                for (int i = 0; i < parts.Length; i += 2) {
                    // For example "Text (*.txt)|*.txt" gives one pair, whose description must end
                    // with "(*.txt)".
                    Assert.EndsWith("(" + parts[i + 1] + ")", parts[i]);
                }
            }
        }

        [Fact]
        public void LogoIsABitmap() {
            var logo = Resources.ppLogo;
            Assert.True(logo.Width > 0 && logo.Height > 0);
        }
    }
}
