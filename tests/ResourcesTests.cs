/*
 * Checks the Resources class by reflection: strings must be non-blank with and without a culture,
 * byte arrays must parse as JSON objects titled from their property names, and the icon must be 16
 * by 16.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace Torritix.Genoa.Agent.Plugin.Tests {
    public class ResourcesTests {
        /// <summary>
        /// Matches the exact property type, so the string test never picks up byte-array or icon
        /// properties.
        /// </summary>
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
                // Culture is static shared state, so it is reset even when an assertion throws.
                Resources.Culture = null;
            }
        }

        [Fact]
        public void EverySchemaIsAJsonObjectTitledWithItsPolicyAndVersion() {
            var schemas = Properties<byte[]>();
            Assert.Equal(34, schemas.Length);
            foreach (var p in schemas) {
                var bytes = (byte[])p.GetValue(null);
                Assert.True(bytes != null, p.Name);
                // The JSON-to-XML reader gives the root element a type attribute of object for a
                // JSON object.
                var json = XElement.Load(JsonReaderWriterFactory.CreateJsonReader(bytes, XmlDictionaryReaderQuotas.Max));
                Assert.Equal("object", (string)json.Attribute("type"));
                // For example, EventLogPolicy_v2_1_schema yields EventLogPolicy, 2 and 1, so the
                // expected title is EventLogPolicy v2.1.
                var name = Regex.Match(p.Name, @"^(\w+)_v(\d+)_(\d+)_schema$");
                Assert.True(name.Success, p.Name);
                var title = name.Groups[1].Value + " v" + name.Groups[2].Value + "." + name.Groups[3].Value;
                Assert.Equal(title, (string)json.Element("title"));
            }
        }

        [Fact]
        public void TheAppIconLoadsAt16By16() {
            using (var icon = Resources.appIcon) {
                Assert.Equal(16, icon.Width);
                Assert.Equal(16, icon.Height);
            }
        }
    }
}
