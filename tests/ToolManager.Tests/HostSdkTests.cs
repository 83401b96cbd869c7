using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalnoVia.ClassLib;
using JalnoVia.ManagedUI;
using JalnoVia.MDD;
using JalnoVia.StandIn;
using Xunit;
using Path = System.IO.Path;
using XMLHelp = JalnoVia.ManagedUI.XMLHelp;

namespace ToolManager.Tests
{
    /// <summary>
    /// The CAM host SDK's own logic: matrices and vectors (JalnoVia/ClassLib), the machine-definition
    /// matrix functions (JalnoVia/MDD) through the host stand-in, and the help system of the plug-in's
    /// windows (JalnoVia/ManagedUI). The IPC channel (JalnoVia/IPC) is not tested: Mono 6.8 opens its net.pipe service host
    /// but cannot make the duplex client channel (IDuplexSessionChannel is not supported).
    /// </summary>
    public class HostSdkTests
    {
        /// <summary>
        /// Absolute tolerance for each coordinate, so hand-worked values have to match to about
        /// nine decimals.
        /// </summary>
        private const double Tol = 1e-9;

        /// <summary>
        /// Each axis is checked on its own with a strict less-than, so a difference of exactly tol
        /// fails; the message prints both points.
        /// </summary>
        private static void AssertPoint(double x, double y, double z, Pt3d p, double tol = Tol)
        {
            Assert.True(Math.Abs(p.X - x) < tol && Math.Abs(p.Y - y) < tol && Math.Abs(p.Z - z) < tol,
                $"expected ({x}, {y}, {z}), got ({p.X}, {p.Y}, {p.Z})");
        }

        [Fact]
        public void MatricesRotateTranslateScaleAndConcatenateInOrder()
        {
            // a quarter turn about Z takes X to Y
            LibMatrix rot = LibMatrix.MakeRotation(new Pt3d(0, 0, 1), 1.0, 0.0);
            LibMatrix move = LibMatrix.MakeTranslation(new Pt3d(10, 0, 0));
            AssertPoint(0, 1, 0, rot.TransformPos(new Pt3d(1, 0, 0)));

            // Concat(a, b) applies b first
            LibMatrix rotThenMove = LibMatrix.Concat(move, rot);
            // The rotation part keeps unit length, so the product is expected to carry only the
            // rotation and translation flags, with no scale flag.
            Assert.Equal(LibMatrix.LibMatrixFlags.rot_flag | LibMatrix.LibMatrixFlags.trans_flag, rotThenMove.flags);
            // Worked: rot sends (1,0,0) to (0,1,0), then move adds 10 in X, giving (10,1,0).
            AssertPoint(10, 1, 0, rotThenMove.TransformPos(new Pt3d(1, 0, 0)));
            // Reversed order: the shift comes first, giving (11,0,0), and the quarter turn then
            // takes that to (0,11,0).
            AssertPoint(0, 11, 0, LibMatrix.Concat(rot, move).TransformPos(new Pt3d(1, 0, 0)));
            // directions do not move
            AssertPoint(0, 1, 0, rotThenMove.TransformVec(new Pt3d(1, 0, 0)));

            LibMatrix scale = new LibMatrix();
            scale.Scale(new Pt3d(2, 3, 4));
            // The determinant of a pure scale is the product of its factors: 2·3·4 = 24.
            Assert.Equal(24.0, LibMatrix.Determinant(scale), 9);
            AssertPoint(2, 3, 4, scale.GetScale());
            // A scale applied to (1,1,1) returns the factors themselves.
            AssertPoint(2, 3, 4, scale.TransformPos(new Pt3d(1, 1, 1)));

            // flags come from the elements: a shift under 25e-6 is no translation
            LibMatrix read = new LibMatrix(new double[] { 0, -1, 0, 0.00002, 1, 0, 0, 5, 0, 0, 1, 0 });
            // Flags are read only after Classify; a matrix built from a raw array is not expected
            // to have them set before this call.
            read.Classify();
            // The Y shift of 5 is far above the threshold, so the translation flag is still
            // expected.
            Assert.Equal(LibMatrix.LibMatrixFlags.rot_flag | LibMatrix.LibMatrixFlags.trans_flag, read.flags);
            // The tiny X shift is still applied: (1,0,0) turns to (0,1,0) and then gains
            // (0.00002,5,0).
            AssertPoint(0.00002, 6, 0, read.TransformPos(new Pt3d(1, 0, 0)));
        }

        [Fact]
        public void NormalizeTurnsANearRotationIntoARotationAndKeepsTheTranslation()
        {
            // sin 0.5 and cos √3/2 make a 30° turn.
            double sin = 0.5, cos = Math.Sqrt(3) / 2;
            LibMatrix m = LibMatrix.MakeRotation(new Pt3d(0, 0, 1), sin, cos);
            // A uniform 1.001 scale leaves the 3x3 part no longer orthonormal, which is what
            // Normalize has to undo.
            m.Scale(new Pt3d(1.001, 1.001, 1.001));
            m.Translate(new Pt3d(5, 6, 7));

            LibMatrix n = LibMatrix.Normalize(m);
            double[] e = n.ToArray();
            // Row-major 3x4 layout: the rotation fills the first three columns of each row and the
            // translation (5,6,7) fills the fourth.
            double[] expected = { cos, -sin, 0, 5, sin, cos, 0, 6, 0, 0, 1, 7 };
            for (int i = 0; i < 12; i++)
                Assert.True(Math.Abs(expected[i] - e[i]) < 1e-9, $"element {i}: {expected[i]} / {e[i]}");
            Assert.Equal(LibMatrix.LibMatrixFlags.rot_flag | LibMatrix.LibMatrixFlags.trans_flag, n.flags);
            // the matrix given is left as it was
            Assert.Equal(1.001 * cos, m.GetElement(0, 0), 9);
        }

        [Fact]
        public void PointsVectorsAndAngles()
        {
            AssertPoint(0, 0, 1, Pt3d.cross(new Pt3d(1, 0, 0), new Pt3d(0, 1, 0)));
            Pt3d v = new Pt3d(3, 4, 0);
            // normalize returns the same instance it scaled in place, so v itself becomes the
            // 3-4-5 unit vector (0.6,0.8,0).
            Assert.Same(v, Pt3d.normalize(v));
            AssertPoint(0.6, 0.8, 0, v);
            Pt3d zero = new Pt3d();
            // A zero vector has no direction to scale; the call reports false, yet the next line
            // expects the magnitude to be laid along X.
            Assert.False(Pt3d.set_mag(zero, 2.0));
            AssertPoint(2, 0, 0, zero);
            // The signed 2D angle is in degrees and positive counter-clockwise; swapping the
            // vectors gives -90.
            Assert.Equal(90.0, Pt3d.GetAngleFromVecs2D(new Pt3d(1, 0), new Pt3d(0, 1)), 9);
            Assert.Equal(-90.0, Pt3d.GetAngleFromVecs2D(new Pt3d(0, 1), new Pt3d(1, 0)), 9);
            // Worked: from (1,1,5), a step of 2 at 90° goes to (1,3,5), and Z is carried over
            // unchanged.
            AssertPoint(1, 3, 5, Pt3d.FromAngleRadXY(new Pt3d(1, 1, 5), 90, 2));
            // NormAngle wraps into [0,360): -30 becomes 330, and 720 becomes 0.
            Assert.Equal(330.0, Pt3d.NormAngle(-30), 9);
            Assert.Equal(0.0, Pt3d.NormAngle(720), 9);
            // The half-way case -2.5 is expected to round to -2.
            Assert.Equal(-2.0, MathUtils.round(-2.5));
            // round_to snaps to the nearest multiple of the step: 7.3 goes to 7.5 with a step of
            // 0.5.
            Assert.Equal(7.5, MathUtils.round_to(7.3, 0.5));
            // EqualAngle accepts a 0.00001 difference and rejects 0.001.
            Assert.True(Angles.EqualAngle(new Angles(10, 20, 30), new Angles(10, 20, 30.00001)));
            Assert.False(Angles.EqualAngle(new Angles(10, 20, 30), new Angles(10, 20.001, 30)));
        }

        [Fact]
        public void HostMatrixIsClassifiedFromItsElements()
        {
            // a quarter turn about Z and a shift, as the host fills a node transform
            var m = new JalnoVia.API.Matrix(new double[] { 0, -1, 0, 1, 1, 0, 0, 2, 0, 0, 1, 3 });
            m.Classify();
            Assert.Equal(JalnoVia.API.Matrix.MatrixFlags.rot_flag | JalnoVia.API.Matrix.MatrixFlags.trans_flag, m.flags);
            // A pure rotation keeps volume, so its determinant is 1.
            Assert.Equal(1.0, m.Determinant(), 9);
            // HVector is the first column of the rotation, (0,1,0), which is the image of X.
            AssertPoint(0, 1, 0, m.HVector);
            AssertPoint(1, 2, 3, m.Translation);
            // Get takes zero-based row and column; (1,3) is the Y translation.
            Assert.Equal(2.0, m.Get(1, 3));

            var scaled = new JalnoVia.API.Matrix(new double[] { 2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 2, 0 });
            scaled.Classify();
            // A uniform scale by 2 sets only the scale flag, with no rotation flag.
            Assert.Equal(JalnoVia.API.Matrix.MatrixFlags.scale_flag, scaled.flags);
            var clone = scaled.Clone();
            clone.Elements[0] = 5;
            // Clone copies the element array, so a write to the clone leaves the original at 2.
            Assert.Equal(2.0, scaled.Elements[0]);
        }

        [Fact]
        public void FeaturesAndIteratorsCopyIntoTheirOwnHandles()
        {
            var src = new Feat();
            var sync = new SetNodeSynchPos();
            sync.pos.type = JalnoVia.GCAPI.gc_kNodePos.NodeType.pos_only;
            // Writes the synch position into src's native object so that the copy made next
            // carries it.
            sync.to_feat(src);
            var copy = new Feat(src);
            var read = new SetNodeSynchPos();
            read.from_feat(copy);
            // The copy constructor allocates its own native handle rather than sharing src's.
            Assert.NotEqual(src.ptr, copy.ptr);
            Assert.Equal(JalnoVia.GCAPI.gc_kNodePos.NodeType.pos_only, read.pos.type);

            // a rapid stays a rapid when cloned
            var rapid = new JalnoVia.ClassLib.Features.LinearFeature(new Pt3d(0, 0, 0), new Pt3d(1, 2, 3)) { IsRapid = true };
            Assert.True(Assert.IsType<JalnoVia.ClassLib.Features.LinearFeature>(rapid.clone()).IsRapid);
            // a rapid or thread move read into its clone leaves the original's points alone
            var ends = new Feat();
            HostValue(ends.ptr, "FeatEnds#1", new double[] { 7, 8, 9 });
            var move = new JalnoVia.ClassLib.Features.Rapid(new Pt3d(0, 0, 0), new Pt3d(1, 2, 3));
            var thread = new JalnoVia.ClassLib.Features.Thread(new Pt3d(0, 0, 0), new Pt3d(1, 2, 3));
            move.clone().from_feat(ends);
            thread.clone().from_feat(ends);
            // The originals keep (1,2,3), so a clone must not share its point objects with the
            // feature it came from.
            AssertPoint(1, 2, 3, move.p1);
            AssertPoint(1, 2, 3, thread.p1);

            var itr = new ProgItr();
            var itrCopy = new ProgItr(itr);
            // Construction already allocates a native iterator, and the copy gets a different one.
            Assert.NotEqual(IntPtr.Zero, itr.Ptr());
            Assert.NotEqual(itr.Ptr(), itrCopy.Ptr());
        }

        [Fact]
        public void NodesOfATreeStayInItWhenTheirWrappersAreDisposed()
        {
            // a machine tree: a root with one axis node below it
            var root = new KinNode();
            var axis = new KinNode();
            // Links parent and child both ways and marks both nodes as non-empty, as the host
            // would report them.
            HostValue(root.Ptr(), "NodeChild[0]", axis.Ptr());
            HostValue(axis.Ptr(), "NodeParent", root.Ptr());
            HostValue(root.Ptr(), "IsNodeEmpty", false);
            HostValue(axis.Ptr(), "IsNodeEmpty", false);
            // Only the wrapper returned by child(0) is disposed; asking again must still find a
            // non-empty node, so disposal must not empty or free the node in the tree.
            using (root.child(0)) { }
            using (axis.parent()) { }
            Assert.False(root.child(0).empty());
            Assert.False(axis.parent().empty());
            // and when it is looked up in the tree
            HostValue(root.Ptr(), "FindNodeFromID", axis.Ptr());
            HostValue(root.Ptr(), "FindNodeFromName[X]", axis.Ptr());
            using (KinTree.GetTreeNode(root, JalnoVia.GCAPI.gc_kNodeID.Make())) { }
            using (KinTree.GetTreeNode(root, "X")) { }
            Assert.False(axis.empty());
        }

        /// <summary>
        /// Sets a value the host stand-in hands out for a native object, as the host has it.
        /// </summary>
        private static void HostValue(IntPtr handle, string key, object value) =>
            typeof(JalnoVia.GCAPI).Assembly.GetType("JalnoVia.StandIn.HostObjects").GetMethod("Set")
                .Invoke(null, new object[] { new System.Runtime.InteropServices.HandleRef(null, handle), key, value });

        private static CPt3D Pt(double h, double v, double d)
        {
            // The three components go into h, v and d in that order.
            return new CPt3D { h = h, v = v, d = d };
        }

        [Fact]
        public void MachineDefinitionMatrixFunctionsTransformInvertAndNormalize()
        {
            trMatrix rot = new trMatrix();
            // The axis (0,0,2) is not unit length, yet the result is still expected to be a
            // quarter turn about Z.
            JalnoVia.MDD.API.RotationMatrix(rot, Pt(0, 0, 2), 1.0, 0.0);
            trMatrix m = new trMatrix();
            JalnoVia.MDD.API.TranslationMatrix(m, Pt(1, 2, 3));
            // The product is stored in m, with rot applied first: (1,0,0) turns to (0,1,0) and
            // then gains (1,2,3), giving (1,3,3).
            JalnoVia.MDD.API.ConcatMatrices(m, rot);

            CPt3D p = JalnoVia.MDD.API.TransformPos(Pt(1, 0, 0), m);
            // Rounding to nine decimals lets exact arrays be compared.
            Assert.Equal(new[] { 1.0, 3.0, 3.0 }, new[] { p.h, p.v, p.d }.Select(x => Math.Round(x, 9)));
            JalnoVia.MDD.API.InvertMatrix(m);
            // The return value is ignored because p is transformed in place; the inverse brings it
            // back to (1,0,0).
            JalnoVia.MDD.API.TransformPos(p, m);
            Assert.Equal(new[] { 1.0, 0.0, 0.0 }, new[] { p.h, p.v, p.d }.Select(x => Math.Round(x, 9)));

            trMatrix n = new trMatrix();
            JalnoVia.MDD.API.RotationMatrix(n, 0.5, Math.Sqrt(3) / 2);
            trMatrix exact = new trMatrix();
            JalnoVia.MDD.API.RotationMatrix(exact, 0.5, Math.Sqrt(3) / 2);
            JalnoVia.MDD.API.ScaleMatrix(n, Pt(1.001, 1.001, 1.001));
            // The 1.001 scale makes n differ from the exact rotation until NormalizeMatrix removes
            // it.
            Assert.False(JalnoVia.MDD.API.EqualMatrix(n, exact));
            JalnoVia.MDD.API.NormalizeMatrix(n);
            Assert.True(JalnoVia.MDD.API.EqualMatrix(n, exact));
        }

        /// <summary>
        /// A plug-in window with help on its controls, set in code as the plug-in's forms do.
        /// </summary>
        private class HelpForm : ManagedForm
        {
            public readonly Button Ok = new Button { Name = "ok" };

            public HelpForm()
            {
                Name = "HelpForm";
                Controls.Add(Ok);
                // All three kinds of help are set on Ok; the help mode decides which one the tool
                // tip shows.
                managedHelp.SetBalloonText(Ok, "Accepts the tool");
                managedHelp.SetToolTipText(Ok, "Accept");
                managedHelp.SetContextID(Ok, 1042);
            }

            public string ShownHelp()
            {
                // Reads ManagedHelp's private toolTips field by reflection, so this helper breaks
                // if that field is renamed.
                var tips = (ToolTip)typeof(ManagedHelp).GetField("toolTips", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(managedHelp);
                return tips.GetToolTip(Ok);
            }
        }

        /// <summary>
        /// Polls for up to 5 s, pumping Windows Forms messages every 20 ms; on timeout it returns
        /// quietly and the assertion that follows reports the failure.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < 5000)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void PluginWindowShowsTheHelpOfTheHostsHelpMode()
        {
            // The host settings are set before the form is built, so its first mode already
            // reflects them.
            HostExports.Install();
            HostExports.BalloonHelp = true;
            HostExports.ToolTipIDMode = false;
            var form = new HelpForm();
            try
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                Assert.Equal(BalloonMode.Balloon, form.managedHelp.Mode);
                Assert.Equal("Accepts the tool", form.ShownHelp());

                // the window follows the host's setting while it is open
                HostExports.BalloonHelp = false;
                // With balloon help off and ID mode on, the Context ID mode is expected, and the
                // tip shows the ID set in code.
                HostExports.ToolTipIDMode = true;
                // The mode change is not immediate; messages are pumped until the open form picks
                // up the new host setting.
                WaitFor(() => form.managedHelp.Mode == BalloonMode.ContextID);
                Assert.Equal("Context ID: 1042", form.ShownHelp());

                HostExports.ToolTipIDMode = false;
                WaitFor(() => form.managedHelp.Mode == BalloonMode.ToolTip);
                Assert.Equal("Accept", form.ShownHelp());
            }
            finally
            {
                form.Close();
                // Puts the shared host setting back so that it does not carry over into other
                // tests.
                HostExports.BalloonHelp = false;
            }
        }

        [Fact]
        public void HelpIsReadFromAndWrittenToItsXmlFile()
        {
            // A GUID in "N" format gives every run its own temporary file.
            string file = Path.Combine(Path.GetTempPath(), "help-" + Guid.NewGuid().ToString("N") + ".xml");
            // Item IDs join "forms", the panel name and the control name with colons, matching the
            // control tree built below; the padded balloon text checks trimming.
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<Product Name=\"ToolManager\">\n" +
                "  <Dialogs>\n" +
                "    <Dialog ID=\"Other\"><Items /></Dialog>\n" +
                "    <Dialog ID=\"ToolDlg\">\n" +
                "      <Items>\n" +
                "        <Item ID=\"forms:grp:ok\"><BalloonText>  Accepts the tool  </BalloonText><ToolTipText>Accept</ToolTipText><ContextID>7</ContextID></Item>\n" +
                "        <Item ID=\"forms:grp:name\"><BalloonText /><ToolTipText /><ContextID>0</ContextID></Item>\n" +
                "      </Items>\n" +
                "    </Dialog>\n" +
                "  </Dialogs>\n" +
                "</Product>\n");
            var dialog = new Form { Name = "ToolDlg" };
            var group = new Panel { Name = "grp" };
            var ok = new Button { Name = "ok" };
            var name = new TextBox { Name = "name" };
            group.Controls.Add(ok);
            group.Controls.Add(name);
            dialog.Controls.Add(group);
            // XMLProduct has to match the file's Product Name for the dialog to be found.
            var help = new ManagedHelp { XMLProduct = "ToolManager" };
            try
            {
                // nothing in the SDK's code names the file (its other half did): set it as that did
                typeof(ManagedHelp).GetField("xmlFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(help, file);
                // Help set in code before the load shows that the file's entry replaces it.
                help.SetToolTipText(name, "set in code");

                help.LoadHelpFromFile(dialog);
                // The padding around the balloon text in the file is trimmed on load.
                Assert.Equal("Accepts the tool", help.GetBalloonText(ok));
                Assert.Equal("Accept", help.GetToolTipText(ok));
                Assert.Equal(7, help.GetContextID(ok));
                // the file's blank entry for this dialog drops the help set in code
                Assert.Equal("", help.GetToolTipText(name));

                help.SetToolTipText(name, "Tool name");
                help.WriteHelpToFile();
                XMLHelp.Product written = XMLHelp.Product.Deserialize(file);
                XMLHelp.Dialog saved = written.GetDialogByID("ToolDlg");
                // Writing keeps the other dialog in the file.
                Assert.NotNull(written.GetDialogByID("Other"));
                // The write adds an entry for the panel, which the file lacked; the IDs are sorted
                // because the order they are written in is not checked.
                Assert.Equal(new[] { "forms:grp", "forms:grp:name", "forms:grp:ok" }, saved.Items.Select(i => i.Identifier).OrderBy(i => i));
                Assert.Equal("Tool name", saved.GetItemByID("forms:grp:name").ToolTipText);
                Assert.Equal(7, saved.GetItemByID("forms:grp:ok").ContextID);
                // Each written item is stamped with today's date as yyyy-MM-dd.
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), saved.GetItemByID("forms:grp:ok").LastSeen);
            }
            finally
            {
                help.Dispose();
                dialog.Dispose();
                File.Delete(file);
            }
        }
    }
}
