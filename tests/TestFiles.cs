/*
 * Shared helpers for the tests: locating the built program and its default package, making and
 * removing temporary folders, writing and reading small XML files, and reaching private fields and
 * methods by name through reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace SOLTALIO.Tests
{
    /// <summary>
    /// Paths beside the built program, temporary folders, small XML files and reflection on the
    /// program's private members.
    /// </summary>
    static class TestFiles
    {
        /// <summary>
        /// Keep test XML to ASCII: File.WriteAllText writes UTF-8 while this declaration names
        /// windows-1252, and the two agree only on ASCII characters.
        /// </summary>
        public const string Declaration = "<?xml version=\"1.0\" encoding=\"windows-1252\" standalone=\"yes\"?>\n";
        /// <summary>
        /// Covers public and non-public, instance and static members, so Get, Set and Call reach
        /// designer fields and private methods alike.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>bin/&lt;configuration&gt;/net48 of SOLTALIO.csproj, where the build puts the program.</summary>
        public static string ProgramDir
        {
            get
            {
                // Trailing separators are trimmed so testDir is the framework folder itself, e.g.
                // tests/bin/Debug/net48.
                DirectoryInfo testDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
                // Four Parent steps from tests/bin/Debug/net48 pass Debug, bin and tests to the
                // folder above; the configuration and framework names are then appended under its
                // bin, giving bin/Debug/net48.
                string root = testDir.Parent.Parent.Parent.Parent.FullName;
                return Path.Combine(root, "bin", testDir.Parent.Name, testDir.Name);
            }
        }

        public static string DefaultPackage
        {
            get { return Path.Combine(ProgramDir, "C3414-500-S02K4_Config.tar.gz"); }
        }

        public static string NewFolder()
        {
            // A Guid in "N" format, 32 hex digits without dashes, keeps the folders of separate
            // tests and runs apart.
            string folder = Path.Combine(Path.GetTempPath(), "soltalio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Writes an XML file (the declaration is added) and any missing folders.</summary>
        public static void WriteXml(string path, string rootElement)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, Declaration + rootElement);
        }

        public static XmlDocument ReadXml(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return doc;
        }

        public static string Attribute(string path, string xpath)
        {
            XmlNode node = ReadXml(path).SelectSingleNode(xpath);
            // Returns null when the XPath matches nothing, so a missing attribute fails an
            // Assert.Equal instead of throwing here.
            return node == null ? null : node.Value;
        }

        public static T Get<T>(object target, string name)
        {
            // A misspelt name makes GetField return null and the call throws
            // NullReferenceException; the cast throws InvalidCastException if T does not match the
            // field.
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Any).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // Exceptions thrown inside the invoked method arrive wrapped in
            // TargetInvocationException, and a name with several overloads makes GetMethod throw
            // AmbiguousMatchException.
            return target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        public static void Delete(string folder)
        {
            // Only IOException is swallowed, so a file still held open leaves the folder behind
            // instead of failing the test; other exceptions propagate.
            try
            {
                Directory.Delete(folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
