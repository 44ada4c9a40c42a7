using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Torritix.Genoa.Agent.Plugin.Tests {
    public class ResourcesTests {
        private static PropertyInfo[] Properties<T>() {
            return typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(T)).ToArray();
        }

        [Fact]
        public void EveryStringHasTextWithAndWithoutACulture() {
            var strings = Properties<string>();
            Assert.Equal(50, strings.Length);
            try {
                foreach (var culture in new[] { null, new CultureInfo("fr-FR") }) {
                    Resources.Culture = culture;
                    foreach (var p in strings)
                        Assert.False(string.IsNullOrWhiteSpace((string)p.GetValue(null)), p.Name);
                }
            } finally {
                Resources.Culture = null;
            }
        }
    }
}
