/*
 * Builds a job with one material, one board of that material and two parts, writes a shell script
 * under the optimizer's program name into the test folder, and runs OptimizeFactory.Create on it.
 * The script copies its first argument to request.json and answer.xml to its second argument, so
 * each test can read what was sent and decides the layout that comes back. The tests then check
 * the saw file's lines, the utilisation figure, runs without saw output, a setup path holding a
 * space, reading a layout alone, and failures from an error answer or a missing program. The
 * script is started through sh and chmod, so these tests need a Unix-like system.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ELTATO.DataTransform;
using Fentavan.Utility.Data;
using System.Xml.Linq;
using pelvoVan.Application;
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.ViewModels;
using Xunit;

namespace Fentavan.Tests.PelvoVan
{
    /// <summary>
    /// An automatic panel sizing run through OptimizeFactory: the request goes to the panel sizer
    /// program of the setup folder (an outside program; here a script the test writes, which keeps
    /// the request and answers with the layout the test gives it) and the answer becomes a saw file.
    /// </summary>
    public class PanelSizingTests : IDisposable
    {
        /// <summary>
        /// Every file of a run, the saw output included, lives in this folder, so Dispose removes
        /// all of it.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "pelvo-aps-" + Guid.NewGuid().ToString("N"));

        public PanelSizingTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        // A 2800 x 2070 board cut into one strip 600 wide holding the two parts, the rest an offcut.
        private const string Layout = @"<Result>
  <Run><Name>R1</Name><ExitCode>0</ExitCode></Run>
  <Plan><NumSheets>1</NumSheets><NumPackages>1</NumPackages>
    <Layouts><Layout><Id>L1</Id><SheetId>B1</SheetId><MaterialId>M1</MaterialId><NumSheets>1</NumSheets>
      <Block><Direction>length</Direction><length>2800</length><width>2070</width>
        <Block BlockType=""main""><Direction>width</Direction><length>2800</length><width>600</width>
          <Part><Id>P1</Id><length>1200</length><width>600</width></Part>
          <Part><Id>P2</Id><length>800</length><width>600</width></Part>
        </Block>
        <Rest><length>2800</length><width>1470</width></Rest>
      </Block>
    </Layout></Layouts>
  </Plan>
  <KPI>
    <Areas><SheetArea>5.8</SheetArea><TotalPartArea>1.2</TotalPartArea><WasteArea>0</WasteArea><UsedRestArea>0</UsedRestArea></Areas>
    <Quantities><Sheets>1</Sheets><Packages>1</Packages><Parts><Total>2</Total></Parts></Quantities>
    <Costs><Total>58</Total><Material>58</Material><Machine><Total>0</Total></Machine></Costs>
    <Cuts><Package><Length><Total>3400</Total></Length></Package></Cuts>
  </KPI>
</Result>";

        /// <summary>
        /// The answer file is written before the script, which only copies it when the factory
        /// starts the program; each call rewrites both files, so a test can change the answer by
        /// calling this again.
        /// </summary>
        private APSOptimizeParameterViewModel CreateRun(string answer)
        {
            var job = new Job
            {
                UnitOfLength = UnitOfLength.mm,
                OptimizeSetupPath = _dir,
                RunName = "R1",
                MinuteTimeOut = 1,
                IsOutputSaw = true,
                IsOutputPatternPicture = false,
                OutputSawPath = Path.Combine(_dir, "R1.saw")
            };
            var detail = new JobDetail();
            detail.Materials.Add(new Material { Id = "M1", Code = "MFC18", Thickness = 18 });
            // Board B1 shares material M1 with both parts, so the request can pair them; the
            // layout's SheetId and MaterialId refer to these same ids.
            detail.Boards.Add(new Board { Id = "B1", Code = "MFC18-2800", MaterialId = "M1", Length = 2800, Width = 2070, QuantityStock = 10 });
            detail.Parts.Add(new Part { Id = "P1", Code = "Side", MaterialId = "M1", Length = 1200, Width = 600, QuantityRequired = 1, GrainType = GrainType.NoGrain });
            detail.Parts.Add(new Part { Id = "P2", Code = "Shelf", MaterialId = "M1", Length = 800, Width = 600, QuantityRequired = 1, GrainType = GrainType.NoGrain });

            File.WriteAllText(Path.Combine(_dir, "answer.xml"), answer);
            var program = Path.Combine(_dir, Constants.APSAlgorithmApplicationName);
            // Every path in the script is absolute and quoted, so it still works when started from
            // another folder or from a path with spaces.
            File.WriteAllText(program, "#!/bin/sh\ncp \"$1\" \"" + Path.Combine(_dir, "request.json") + "\"\ncp \"" + Path.Combine(_dir, "answer.xml") + "\" \"$2\"\n");
            // WaitForExit makes sure the script is executable before the factory tries to start
            // it.
            Process.Start("chmod", "+x \"" + program + "\"").WaitForExit();

            return new APSOptimizeParameterViewModel
            {
                Job = job,
                JobDetail = detail,
                SawMaterialConfiguration = new SawMaterialConfiguration { RipCut = 4.4, CrossCut = 4.4 }
            };
        }

        [Fact]
        public void A_panel_sizing_request_is_answered_with_a_layout_written_as_saw_file()
        {
            var run = CreateRun(Layout);

            var result = OptimizeFactory.Create(run);

            // The factory's message is passed to the assertion, so a failed run shows its reason.
            Assert.True(result.ResultType == OperationResultType.Success, result.Message);
            // The request names both parts and the board of their material.
            var request = XDocument.Parse(File.ReadAllText(Path.Combine(_dir, "request.json")));
            Assert.Equal(new[] { "P1", "P2" }, request.Descendants("Part").Select(p => (string)p.Element("Id")));
            Assert.Equal("B1", (string)request.Descendants("Sheet").Single().Element("Id"));
            // The saw file holds the board, the two parts and one pattern: board 1, one sheet, one package.
            var saw = File.ReadAllLines(run.Job.OutputSawPath);
            // The board line carries B1 and its sizes with one decimal, 2800.0 and 2070.0.
            Assert.Contains(saw, l => l.StartsWith("19902,B1,2800.0,2070.0,"));
            // The part lines come in the order of the parts, Side then Shelf, with the part code
            // as their second field.
            Assert.Equal(new[] { "Side", "Shelf" }, saw.Where(l => l.StartsWith("PNL2,")).Select(l => l.Split(',')[1]));
            Assert.Contains(saw, l => l.StartsWith("(NONE),1,D,1,1,"));
        }

        [Fact]
        public void The_saw_file_states_the_utilization_as_part_area_over_sheet_area()
        {
            var run = CreateRun(Layout);

            OptimizeFactory.Create(run);

            var info2 = File.ReadAllLines(run.Job.OutputSawPath).Single(l => l.StartsWith("INFO2,")).Split(',');
            // The parts take 1200 x 600 plus 800 x 600 mm, that is 1.2 square metres, of a 5.8
            // square metre sheet; 1.2 / 5.8 is about 0.207, written with two digits before the
            // point and rounded to two after as 00.21, in the ninth field.
            Assert.Equal("00.21", info2[8]);
        }

        [Fact]
        public void A_run_without_saw_output_succeeds_and_writes_no_saw_file()
        {
            var run = CreateRun(Layout);
            // Saw output is turned off after CreateRun, so the answer and script are the same as
            // in the other runs.
            run.Job.IsOutputSaw = false;

            var result = OptimizeFactory.Create(run);

            Assert.True(result.ResultType == OperationResultType.Success, result.Message);
            Assert.False(File.Exists(run.Job.OutputSawPath));
        }

        [Fact]
        public void A_setup_folder_with_a_space_in_its_path_still_gets_the_request()
        {
            var run = CreateRun(Layout);
            var setup = Path.Combine(_dir, "aps setup");
            Directory.CreateDirectory(setup);
            // The copied script still writes request.json into the outer folder, because its paths
            // are absolute.
            File.Copy(Path.Combine(_dir, Constants.APSAlgorithmApplicationName), Path.Combine(setup, Constants.APSAlgorithmApplicationName));
            Process.Start("chmod", "+x \"" + Path.Combine(setup, Constants.APSAlgorithmApplicationName) + "\"").WaitForExit();
            run.Job.OptimizeSetupPath = setup;

            var result = OptimizeFactory.Create(run);

            Assert.True(result.ResultType == OperationResultType.Success, result.Message);
            // That file exists only if the program inside the folder with a space was started.
            Assert.True(File.Exists(Path.Combine(_dir, "request.json")));
        }

        [Fact]
        public void A_layout_read_on_its_own_keeps_its_sheet_material_and_blocks()
        {
            // The slice runs from the start of the opening Layout tag to the end of the closing
            // one: its length is the closing tag's index plus the tag length, minus the opening
            // index.
            var xml = Layout.Substring(Layout.IndexOf("<Layout>"), Layout.IndexOf("</Layout>") + "</Layout>".Length - Layout.IndexOf("<Layout>"));

            var layout = (pelvoVan.Application.Models.Response.Layout)new System.Xml.Serialization.XmlSerializer(typeof(pelvoVan.Application.Models.Response.Layout)).Deserialize(new StringReader(xml));

            Assert.Equal(new[] { "L1", "B1", "M1" }, new[] { layout.Id, layout.SheetId, layout.MaterialId });
            Assert.Equal(1, layout.NumSheets);
            // The outer block's two children in the XML are the main block of parts and the Rest
            // offcut.
            Assert.Equal(2, layout.Block.Childs.Count);
        }

        [Fact]
        public void An_optimizer_error_or_a_missing_optimizer_fails_the_run()
        {
            // A non-zero exit code with an error message must fail the run, carry the message into
            // the result and write no saw file.
            var run = CreateRun(Layout.Replace("<Run><Name>R1</Name><ExitCode>0</ExitCode></Run>",
                "<Run><Name>R1</Name><ExitCode>3</ExitCode><Errors><Error><Message>No sheet for material M1</Message></Error></Errors></Run>"));
            var result = OptimizeFactory.Create(run);
            Assert.Equal(OperationResultType.Failed, result.ResultType);
            Assert.Contains("No sheet for material M1", result.Message);
            Assert.False(File.Exists(run.Job.OutputSawPath));

            // Deleting the script leaves the answer in place, so this failure comes only from the
            // program being absent.
            File.Delete(Path.Combine(_dir, Constants.APSAlgorithmApplicationName));
            result = OptimizeFactory.Create(run);
            Assert.Equal(OperationResultType.Failed, result.ResultType);
            Assert.Contains("is not exists", result.Message);
        }
    }
}
