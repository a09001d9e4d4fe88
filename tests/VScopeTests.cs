/*
 * xUnit tests that drive a ScopeControl hosted in a real WinForms form and check what it plots.
 * Each test builds its form through ShowScope, supplies channel choices, selects and activates
 * channels, and then triggers a scale fit, a freeze or a refresh. The tests then assert on the
 * displayed curve points and on the tool strip selections. No state is shared between tests,
 * because each one creates and disposes its own form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TM2SharedClasses;
using VScope;
using Xunit;
using ZedGraph;

namespace Tests
{
    public class VScopeTests
    {
        /// <summary>
        /// Gives the scope a fixed 900 by 600 area by docking it to fill the form, and initialises
        /// its controls with an empty argument. It then shows the form and pumps pending window
        /// messages with DoEvents so the control is live before a test uses it.
        /// </summary>
        private static ScopeControl ShowScope(Form form)
        {
            form.Size = new Size(900, 600);
            var scope = new ScopeControl { Dock = DockStyle.Fill };
            form.Controls.Add(scope);
            scope.InitControls(string.Empty);
            form.Show();
            Application.DoEvents();
            return scope;
        }

        [Fact]
        public void ScopePlotsAChannelAndFitsItOnScreen()
        {
            using (var form = new Form())
            {
                ScopeControl scope = ShowScope(form);
                var points = new PointPairList();
                // Builds 200 samples 0.1 ms apart of a sine with amplitude 3 and a period of 50
                // samples, so X runs from 0 to 0.0199 and Y stays within -3 to 3.
                for (int i = 0; i < 200; i++)
                    points.Add(i * 0.0001, 3 * Math.Sin(2 * Math.PI * i / 50));
                // The 0.0001 passed here matches the spacing of the X values.
                scope.SetChannelChoices(new List<ChannelParameters> { new ChannelParameters(ref points, "3V sine", 0.0001) });
                Assert.Equal(1, scope.SetChannelSelectedItem(0, "3V sine"));
                scope.scopeControlPanel1.ChannelControl1.activateChannel(true);
                Assert.Equal(0, scope.ActiveChannelIndex);

                // Clicking the button runs the same fit on both axes that a user would trigger.
                scope.tsBtnScaleBoth.PerformClick();

                Channel ch = scope.GetChannelFromList(0);
                IPointList plotted = ch.DisplayCurve.Points;
                Assert.True(ch.DisplayCurve.IsVisible);
                Assert.Equal(200, plotted.Count);
                // The graph is drawn in divisions: a point sits at its value over the units per
                // division chosen in the tool strip (X) and for the channel (Y).
                double xPerDiv = ((TextAndDouble)scope.tscbHoriz.SelectedItem).Value;
                double yPerDiv = ch.Parameters.YUnitsPerDivision;
                GraphPane pane = scope.zedGraphControl1.GraphPane;
                for (int i = 0; i < plotted.Count; i++)
                {
                    // Multiplying a plotted value by its units per division must give back the
                    // source value to 9 decimal places.
                    Assert.Equal(points[i].X, plotted[i].X * xPerDiv, 9);
                    Assert.Equal(points[i].Y, plotted[i].Y * yPerDiv, 9);
                    Assert.InRange(plotted[i].X, pane.XAxis.Scale.Min, pane.XAxis.Scale.Max);
                    Assert.InRange(plotted[i].Y, pane.YAxis.Scale.Min, pane.YAxis.Scale.Max);
                }
                // The fit picks a smaller scale than the starting 1 s and 1 V per division.
                Assert.True(xPerDiv < 1.0);
                Assert.Equal(ch.Parameters.YUnitsPerDivisionName, scope.tscbVert.SelectedItem.ToString());
            }
        }

        [Fact]
        public void FrozenScopeKeepsShowingTheLastData()
        {
            using (var form = new Form())
            {
                ScopeControl scope = ShowScope(form);
                double level = 1.0;
                var choice = new ChannelParameters("probe", ChannelParameters.ChannelSource.FromCallbackFunc);
                // The delegate closes over level, so each refresh reads whatever level holds at
                // that moment. Each call replaces the first buffer with two points at that level
                // and returns 1.
                choice.UpdateChannelBufferCallback = delegate (ref PointXYZList a, ref PointXYZList b)
                {
                    a = new PointXYZList();
                    a.Add(new PointXYZ(0, level, 0));
                    a.Add(new PointXYZ(1, level, 0));
                    return 1;
                };
                scope.SetChannelChoices(new List<ChannelParameters> { choice });
                scope.SetChannelSelectedItem(0, "probe");
                scope.scopeControlPanel1.ChannelControl1.activateChannel(true);
                LineItem curve = scope.GetChannelFromList(0).DisplayCurve;

                scope.RefreshDisplay();
                Assert.Equal(1.0, curve.Points[1].Y);

                // The first click freezes the display, and the second click at the later call
                // unfreezes it.
                scope.tsBtnFreezeDataClick();
                level = 2.0;
                scope.RefreshDisplay();
                // The source now reports 2, but the frozen curve still shows the 1 from before the
                // freeze.
                Assert.Equal(1.0, curve.Points[1].Y);

                scope.tsBtnFreezeDataClick();
                scope.RefreshDisplay();
                // Once unfrozen, a refresh picks up the new level.
                Assert.Equal(2.0, curve.Points[1].Y);
            }
        }

        [Fact]
        public void ActiveFrequencyChannelSwitchesTheHorizontalScaleToHertz()
        {
            using (var form = new Form())
            {
                ScopeControl scope = ShowScope(form);
                // Before any channel is active, the horizontal scale is in seconds.
                Assert.Equal("1sec", scope.tscbHoriz.SelectedItem.ToString());
                var points = new PointPairList();
                points.Add(10, -3);
                points.Add(1000, -20);
                var bode = new ChannelParameters(ref points, "response", 1);
                // Marking the channel's X axis as frequency is what makes its activation swap the
                // tool strip choices to hertz.
                bode.XAxisDomain = AxisDomain.Frequency;
                scope.SetChannelChoices(new List<ChannelParameters> { bode });
                scope.SetChannelSelectedItem(0, "response");
                scope.scopeControlPanel1.ChannelControl1.activateChannel(true);

                Assert.Equal(18, scope.tscbHoriz.Items.Count);
                Assert.Equal("1Hz", scope.tscbHoriz.SelectedItem.ToString());
                // At 1 Hz per division, the point at 1000 keeps its X value of 1000.
                Assert.Equal(1000.0, scope.GetChannelFromList(0).DisplayCurve.Points[1].X);
            }
        }

        [Fact]
        public void MathChannelIsComputedFromItsSourceChannels()
        {
            using (var form = new Form())
            {
                ScopeControl scope = ShowScope(form);
                var a = new PointPairList();
                a.Add(0, 5);
                var b = new PointPairList();
                b.Add(0, 2);
                scope.SetChannelChoices(new List<ChannelParameters> { new ChannelParameters(ref a, "A", 1), new ChannelParameters(ref b, "B", 1) });
                scope.SetChannelSelectedItem(0, "A");
                scope.SetChannelSelectedItem(1, "B");
                // The math function takes the first Y of B from the first Y of A and stores it at
                // A's X, so 5 minus 2 gives 3.
                var diff = new MathFunctionItem("A - B", delegate (Channel chA, Channel chB, Channel output)
                {
                    output.PointsBufferA.Clear();
                    output.PointsBufferA.Add(chA.PointsBufferA[0].X, chA.PointsBufferA[0].Y - chB.PointsBufferA[0].Y);
                    return true;
                }, 2);
                scope.SetMathChannelChoices(new List<ChannelParameters> { new ChannelParameters(diff) });
                // Index 4 selects the math channel, while the sources sit at indices 0 and 1.
                scope.SetChannelSelectedItem(4, "A - B");

                scope.RefreshDisplay();

                Assert.Equal(3.0, scope.GetChannelFromList(4).DisplayCurve.Points[0].Y);
            }
        }
    }
}
