/*
 * Tests the loader in two ways: by running its executable as a separate process from a temporary
 * folder, and by calling its non-public routing, file-moving, date and document-type helpers
 * through reflection. LoaderFolder is the xUnit class fixture, built once for the test class. It
 * copies the test build's DLLs and RenbeTec executable into a fresh folder and keeps the sample
 * config text. Start rewrites one setting and launches the executable, under mono when the tests
 * run on Mono. ExitCodeOf must follow Start to drain the output and read the code. Test files go
 * under the fixture folder, so Dispose removes them with it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using RenbeTec.Services;
using Xunit;
using ExitCode = RalroZa.AtomStoreEnums.ExitCode;

namespace Tests.RenbeTec
{
    /// <summary>
    /// A copy of the loader in a folder of its own, beside a copy of the web service's shipped
    /// BraviNia.exe.config, started the way the web service and the wizard start it.
    /// </summary>
    public sealed class LoaderFolder : IDisposable
    {
        /// <summary>
        /// A new Guid per fixture keeps concurrent runs from sharing a folder; the constructor
        /// creates it.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "RenbeTecTests_" + Guid.NewGuid().ToString("N"));
        public readonly string SampleConfig;

        public LoaderFolder()
        {
            // Each Start edits this unchanged text, so a setting changed by one test never carries
            // into the next.
            SampleConfig = File.ReadAllText(SampleConfigPath());
            // The bin folder is the one holding the assembly with ArticleAttributesFetchService;
            // its CodeBase URI is turned into a local path.
            string bin = Path.GetDirectoryName(new Uri(typeof(ArticleAttributesFetchService).Assembly.CodeBase).LocalPath);
            Directory.CreateDirectory(Folder);
            // Copies every .dll plus any file whose name starts with RenbeTec.exe, so the
            // executable and files named after it come along.
            foreach (string file in Directory.GetFiles(bin).Where(f => f.EndsWith(".dll") || Path.GetFileName(f).StartsWith("RenbeTec.exe")))
                File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
        }

        /// <summary>
        /// The compiler fills thisFile with this source file's path, so the config is found from
        /// the source tree, two folders up and then in 002_BraviNia.
        /// </summary>
        private static string SampleConfigPath([CallerFilePath] string thisFile = "")
        {
            return Path.Combine(Path.GetDirectoryName(thisFile), "..", "..", "002_BraviNia", "BraviNia.exe.config");
        }

        /// <summary>Writes the sample config with one setting changed, starts the loader, returns its process.</summary>
        public Process Start(string setting, string value, params string[] args)
        {
            // Group 1 keeps the matching setting's opening tag and whitespace, and only the value
            // text is swapped; if no setting matches, the config is written unchanged.
            string config = Regex.Replace(SampleConfig, "(<setting name=\"" + setting + "\" serializeAs=\"String\">\\s*)<value>[^<]*</value>", "$1<value>" + value + "</value>");
            File.WriteAllText(Path.Combine(Folder, "BraviNia.exe.config"), config);
            string exe = Path.Combine(Folder, "RenbeTec.exe");
            // Every argument is quoted, so an empty value still reaches the loader as its own
            // argument.
            string arguments = string.Join(" ", args.Select(a => "\"" + a + "\""));
            // On Mono the executable is run by mono, with the exe path as mono's first argument.
            bool mono = Type.GetType("Mono.Runtime") != null;
            var start = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + arguments : arguments)
            {
                WorkingDirectory = Folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            // MONO_IOMAP=all makes Mono accept backslashes and case differences in paths.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(start);
        }

        public static int ExitCodeOf(Process process)
        {
            // Output is read to the end before waiting, because a full redirected pipe would block
            // the child and WaitForExit would never return.
            process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // The low byte is read as signed, so an exit code of 255 becomes -1 and matches the
            // negative codes the loader returns.
            return unchecked((sbyte)process.ExitCode);
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// IClassFixture gives every test in this class the same LoaderFolder instance.
    /// </summary>
    public class RenbeTecTests : IClassFixture<LoaderFolder>
    {
        private readonly LoaderFolder loader;

        public RenbeTecTests(LoaderFolder loader)
        {
            this.loader = loader;
        }

        [Theory]
        [InlineData("TEST")]
        [InlineData("TESTLOGIN")]
        public async Task LoginTestSendsTheLoginErrorOnItsPipeWhenTheDatabaseNameIsEmpty(string mode)
        {
            // An empty XlBaza makes the login fail for a missing database name.
            Process process = loader.Start("XlBaza", "", mode);
            string message = null;
            // The listener is started before waiting for exit, so it is ready when the loader
            // writes; the pipe name ends with the child's process id.
            Task receive = Task.Run(() => WelbelioSOAPCore.ProcessCommunication.Recive("WelbelioAtomStore_" + process.Id, out message));

            int exitCode = LoaderFolder.ExitCodeOf(process);
            await receive;

            Assert.Equal("nie podano nazwy bazy (lub sprawdz czy baza jest widoczna dla danego konta)", message);
            Assert.Equal(-1, exitCode);
        }

        [Theory]
        [InlineData("1", "5", "10")]                       // SetSalesOrderPayment: 5 to 7 arguments
        [InlineData("1", "5", "10", "abc", "PLN")]         // amount that is no number
        [InlineData("1", "5", "10", "12,50", "PLN", "no date")]
        [InlineData("2", "customer.xml")]                  // SaveCustomer: file and group
        [InlineData("3", "address.xml", "group", "x")]     // SaveCustomerAddress: file and group
        [InlineData("5")]                                  // SaveArticle, AddDocument, CalculateDiscountItems,
        [InlineData("6")]                                  // AddDocumentKB, AddClassAttribute: one file
        [InlineData("7")]
        [InlineData("8", "kb.xml", "x")]
        [InlineData("9")]
        [InlineData("LOAD")]                               // mode that is no number
        public void WrongArgumentsEndWithIncorrectStartParamBeforeTheLogin(params string[] args)
        {
            // XlBaza is set so that only the arguments can cause the failure.
            Process process = loader.Start("XlBaza", "ERPXL", args);

            Assert.Equal((int)ExitCode.IncorrectStartParam, LoaderFolder.ExitCodeOf(process));
        }

        [Theory]
        [InlineData("order_1001.xml", "SalesOrder")]
        [InlineData("document_1001.json", "Document")]
        [InlineData("Document_1001.json", "SalesOrder")]
        [InlineData("pdfRequest_1001.xml", "PdfRequest")]
        [InlineData("ConfirmDocument_1001.json", "ConfirmDocument")]
        [InlineData("GenerateFAFromWZConfirmSettlement_1001.json", "GenerateFAFromWZConfirmSettlement")]
        [InlineData(" ", "Unknown")]
        public void InboxFilesAreRoutedByTheirNamePrefix(string fileName, string kind)
        {
            // GetXmlFileTypeByFilename is private and static, so it is found by name; the data
            // shows the prefix test is case-sensitive, "document_" and "Document_" routing
            // differently.
            MethodInfo route = ProgramType().GetMethod("GetXmlFileTypeByFilename", BindingFlags.NonPublic | BindingFlags.Static);

            Assert.Equal(kind, route.Invoke(null, new object[] { fileName }).ToString());
        }

        [Fact]
        public void MovingOntoAnExistingFileKeepsTheOldOneAsOld1()
        {
            string folder = Path.Combine(loader.Folder, "move");
            Directory.CreateDirectory(folder);
            string source = Path.Combine(folder, "order.xml"), target = Path.Combine(folder, "loaded.xml");
            File.WriteAllText(source, "new");
            File.WriteAllText(target, "old");
            MethodInfo moveFile = ProgramType().GetMethod("moveFile");

            // The first move succeeds and keeps the old target as "_old_1"; the second returns
            // false because the source is already gone.
            Assert.True((bool)moveFile.Invoke(null, new object[] { source, target, true }));
            Assert.Equal("new", File.ReadAllText(target));
            Assert.Equal("old", File.ReadAllText(target + "_old_1"));
            Assert.False((bool)moveFile.Invoke(null, new object[] { source, target, true }));
        }

        [Fact]
        public void MovingOntoAFileThatCannotBeRenamedGivesUpAndReturnsFalse()
        {
            string folder = Path.Combine(loader.Folder, "rename");
            Directory.CreateDirectory(folder);
            // With "_old_1" appended the target's name is longer than a file name can be.
            string source = Path.Combine(folder, "order.xml"), target = Path.Combine(folder, new string('a', 250));
            File.WriteAllText(source, "new");
            File.WriteAllText(target, "old");
            MethodInfo moveFile = ProgramType().GetMethod("moveFile");

            // Run on a task with a 60 second limit, so a move that never returns fails the test
            // instead of hanging it.
            Task<object> move = Task.Run(() => moveFile.Invoke(null, new object[] { source, target, true }));

            Assert.True(move.Wait(TimeSpan.FromSeconds(60)), "moveFile did not return");
            Assert.False((bool)move.Result);
            Assert.Equal("old", File.ReadAllText(target));
            Assert.Equal("new", File.ReadAllText(source));
        }

        [Fact]
        public void ArticleAttributesComeFromTheProductNotesOfTheDescription()
        {
            // Only text after "Uwagi do produktów:" counts, and only the braces following the
            // requested article code.
            var attributes = ArticleAttributesFetchService.FetchFromDocumentDescription("Dostawa: kurier;Uwagi do produktów: ABC{montaż 120x080} XYZ{standard 100x100}", "ABC").ToList();

            Assert.Equal(new[] { "Do montażu=TAK", "Downgrade=120x080" }, attributes.Select(a => a.ClassName + "=" + a.Value));
            Assert.Empty(ArticleAttributesFetchService.FetchFromDocumentDescription("Uwagi do produktów: XYZ{standard 100x100}", "XYZ"));
            Assert.Empty(ArticleAttributesFetchService.FetchFromDocumentDescription("ABC{montaż 120x080}", "ABC"));
        }

        [Theory]
        [InlineData("20240305")]                           // the yyyyMMdd form of the order's dates
        [InlineData("2024-03-05")]
        public void OrderDatesBecomeClarionDayNumbers(string date)
        {
            // Both forms give day 81517, the number of days from 1800-12-28 to 2024-03-05.
            Assert.Equal(81517, global::RenbeTec.XmlLoader.convertToClarion(date));
        }

        [Fact]
        public void AClipRequestNeedsNoItemsButOtherDocumentsDo()
        {
            MethodInfo getDocumentType = ProgramType().Assembly.GetType("RenbeTec.JsonLoader").GetMethod("GetDocumentType", BindingFlags.NonPublic | BindingFlags.Static);
            string clip = Path.Combine(loader.Folder, "clip.json"), invoice = Path.Combine(loader.Folder, "invoice.json");
            File.WriteAllText(clip, "{\"DocumentType\":2033,\"ClipDocument\":true,\"SourceDocumentId\":15,\"SourceDocumentType\":2001}");
            File.WriteAllText(invoice, "{\"DocumentType\":2033}");
            // The array is kept because the second parameter is passed by reference, and Invoke
            // writes its new value back into args[1].
            object[] args = { clip, false };

            Assert.Equal(2033, getDocumentType.Invoke(null, args));
            Assert.True((bool)args[1]);
            // Reflection wraps the thrown exception, so its message is read from InnerException.
            var ex = Assert.Throws<TargetInvocationException>(() => getDocumentType.Invoke(null, new object[] { invoice, false }));
            Assert.Equal("Dokument nie zawiera pozycji", ex.InnerException.Message);
        }

        private static Type ProgramType()
        {
            // Program is not public, so it is looked up by name in the loader's assembly.
            return typeof(ArticleAttributesFetchService).Assembly.GetType("RenbeTec.Program");
        }
    }
}
