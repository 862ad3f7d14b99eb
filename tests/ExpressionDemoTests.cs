/*
 * UI tests that drive the demonstration window through its designer-named controls. Each test gets
 * a freshly shown form; small helpers set expression text, click buttons and read back the result
 * display and the real-time slider needles, where needle 0 is the output and needles 1 and 2 are
 * the two inputs. The calculator tests cover evaluation, the grammar and the invalid-expression
 * display. The real-time tests cover presets, Update and Reset, manual input against the sine
 * waves, and the halving check box. The rest check that captions and widths of the side areas stay
 * in step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CyveDex.Controls;
using Xunit;
using ZalnoRen;

// Windows Forms under Mono wants one UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExpressionDemo.Tests
{
    /// <summary>
    /// Drives the demonstration's own controls, found by their designer names, as a user would.
    /// </summary>
    public class ExpressionDemoTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test starts from a
        /// newly constructed form in its default state.
        /// </summary>
        private readonly ZalnoRen.ExpressionDemo form = new ZalnoRen.ExpressionDemo();

        public ExpressionDemoTests()
        {
            // Show raises Load and creates the handles, and DoEvents then runs the queued
            // messages, so the form's startup work is done before any assertion.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // xUnit calls this after each test, so no form outlives its test.
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Passing true searches all nested containers, such as tab pages and group boxes. A
            // missing name fails on the index and a control of another type fails on the cast, and
            // either way the test fails.
            return (T)form.Controls.Find(name, true)[0];
        }

        private Button Button(string name)
        {
            return Find<Button>(name);
        }

        private TextBox Expression
        {
            get { return Find<TextBox>("textExpressionCalc"); }
        }

        private string Result
        {
            // The display's value is read as text, so numbers and truths are compared as strings
            // such as "4" or "True".
            get { return Find<Display>("displayResult").Value.ToString(); }
        }

        private SliderNeedleCollection Needles
        {
            get { return Find<SliderMultiNeedle>("sliderRealTimeInputs").Needles; }
        }

        private double Output
        {
            get { return Needles[0].Value.ToDouble(); }
        }

        private void Calculate(string text)
        {
            Expression.Text = text;
            // Only the click evaluates. Setting the text alone just enables the button, as the
            // Update test shows.
            Button("cmdEvaluateCalcExpression").PerformClick();
        }

        private void ShowRealTime()
        {
            Find<TabControl>("tabControl").SelectedTab = Find<TabPage>("tabRealTime");
        }

        // Drags the real-time input needles, as manual input lets a user do.
        private void SetInputs(double input1, double input2)
        {
            // Manual input is turned on first because, while it is off, the needles follow the
            // sine-wave channels instead of the values set here.
            Find<CheckBox>("checkManual").Checked = true;
            Needles[1].Value = new CyveDex.Values.Double(input1);
            Needles[2].Value = new CyveDex.Values.Double(input2);
        }

        [Fact]
        public void StartShowsTheCalculatorWithItsInformationAndTheInputsSum()
        {
            Assert.Equal("tabCalculator", Find<TabControl>("tabControl").SelectedTab.Name);
            Assert.True(Find<GroupBox>("groupCalculatorInfo").Visible);
            Assert.Equal("Input1 + Input2", Expression.Text);
            // With Input1 moved to 20 the slider test reads 70, so this sum of 100 comes from
            // inputs of 50 and 50.
            Assert.Equal("100", Result);
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            Button("cmdClose").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void UpdateShowsTheValueAndStaysDisabledUntilTheTextChanges()
        {
            Expression.Text = "2 × (3 − 1)";
            Assert.True(Button("cmdEvaluateCalcExpression").Enabled);
            Button("cmdEvaluateCalcExpression").PerformClick();
            // 2 × (3 − 1) is 2 × 2, which is 4. Once the shown result matches the text, the button
            // turns off again.
            Assert.Equal("4", Result);
            Assert.False(Button("cmdEvaluateCalcExpression").Enabled);
        }

        [Fact]
        public void ButtonsInsertTheirTagOrCaptionAtTheCaret()
        {
            Expression.Text = "2";
            // With all the text selected, the first insertion replaces the "2". The three buttons
            // then build "π × 2", and its value 2π is compared to 9 decimal places.
            Expression.SelectAll();
            Button("button1").PerformClick();
            Button("Op_button").PerformClick();
            Button("cmdInsert2").PerformClick();
            Assert.Equal("π × 2", Expression.Text);
            Button("cmdEvaluateCalcExpression").PerformClick();
            Assert.Equal(2 * Math.PI, Find<Display>("displayResult").Value.ToDouble(), 9);
        }

        [Fact]
        public void FunctionGroupListsItsFunctionsAndInsertPutsOneIn()
        {
            Find<ListBox>("lstFunctiongroupsCalc").SelectedItem = "Logical";
            // Selecting the Logical group lists its one function and shows its argument hint.
            // Insert then puts that hint text in as it stands.
            Assert.Single(Find<ListBox>("lstFunctionsCalc").Items);
            Assert.Equal("If (condition, value if true, value if false)", Find<Label>("lblFunctionArgumentsCalc").Text);
            Expression.Text = "";
            Button("cmdInsertFunction").PerformClick();
            Assert.Equal("If (condition, value if true, value if false)", Expression.Text);
        }

        [Fact]
        public void InputSlidersDriveTheResultAndInsertNamesTheChannel()
        {
            // Moving the input slider re-evaluates at once, without Update: 20 + 50 gives 70.
            Find<Slider>("slider1ChannelInput").Needle.Value = new CyveDex.Values.Double(20);
            Assert.Equal("70", Result);
            Find<ListBox>("lstChannels").SelectedItem = "Input2";
            Expression.Text = "";
            Button("cmdInsertChannel").PerformClick();
            Assert.Equal("Input2", Expression.Text);
        }

        [Fact]
        public void PropertyGridTextReconnectsTheExpressionAndFillsTheTextBox()
        {
            Button("cmdShowProperties").PerformClick();
            Assert.True(Find<GroupBox>("groupExpressionProperties").Visible);
            PropertyGrid grid = Find<PropertyGrid>("propertiesExpression");
            // Setting Text through its property descriptor, as the grid does on an edit,
            // reconnects the expression. The text box follows and "3 × 3" gives 9.
            System.ComponentModel.TypeDescriptor.GetProperties(grid.SelectedObject)["Text"].SetValue(grid.SelectedObject, "3 × 3");
            Assert.Equal("3 × 3", Expression.Text);
            Assert.Equal("9", Result);
            // Unreadable text still reaches the text box, and the failed parse shows the invalid
            // display.
            System.ComponentModel.TypeDescriptor.GetProperties(grid.SelectedObject)["Text"].SetValue(grid.SelectedObject, "3 ×");
            Assert.Equal("3 ×", Expression.Text);
            Assert.True(Find<Display>("displayInvalidExpression").Visible);
        }

        [Fact]
        public void InformationHidesAndBringsBackTheSideArea()
        {
            int width = form.Width;
            // The first click shrinks the form to its minimum size and turns both tabs'
            // information captions to ">>", so the two buttons share one state. The second click
            // restores the saved width.
            Button("cmdShowCalculatorInfo").PerformClick();
            Assert.Equal(form.MinimumSize, form.Size);
            Assert.Equal("Information >>", Button("cmdShowCalculatorInfo").Text);
            Assert.Equal("Information >>", Button("cmdShowRealTimeInfo").Text);
            Button("cmdShowCalculatorInfo").PerformClick();
            Assert.Equal(width, form.Width);
            Assert.Equal("Information <<", Button("cmdShowRealTimeInfo").Text);
        }

        [Fact]
        public void SineWavesDriveTheInputsAndTheOutputFollows()
        {
            // The sine channels' values are set directly instead of waiting for their timer. The
            // needles and trend traces follow at once, with trace 2 holding the output: 20 from
            // inputs 10 and 30.
            Needles[1].SourceChannel.Value = new CyveDex.Values.Double(10);
            Needles[2].SourceChannel.Value = new CyveDex.Values.Double(30);
            Trend trend = Find<Trend>("trendResults");
            Assert.Equal(10, trend.Traces[0].SourceChannel.Value.ToDouble());
            Assert.Equal(30, trend.Traces[1].SourceChannel.Value.ToDouble());
            Assert.Equal(20, trend.Traces[2].SourceChannel.Value.ToDouble());
            Assert.Equal(20, Output);
        }

        [Fact]
        public void PresetLoadsAndUpdateAndResetChangeTheExpression()
        {
            ShowRealTime();
            SetInputs(10, 30);
            // Preset 1 is Max, so inputs 10 and 30 give 30.
            Find<ListBox>("ListRealTimeExpressions").SelectedIndex = 1;
            Assert.Equal("Max(Input1,Input2)", Find<TextBox>("textExpressionRealTime").Text);
            Assert.Equal(30, Output);
            Find<TextBox>("textExpressionRealTime").Text = "Input1 × 2";
            Button("cmdUpdateRealTimeExpression").PerformClick();
            // Input1 × 2 is 10 × 2, which is 20, and a successful update turns the button off.
            Assert.Equal(20, Output);
            Assert.False(Button("cmdUpdateRealTimeExpression").Enabled);
            Find<TextBox>("textExpressionRealTime").Text = "Input1 ×";
            Assert.True(Button("cmdUpdateRealTimeExpression").Enabled);
            // A text that cannot be read leaves Update enabled and the previous expression running.
            Button("cmdUpdateRealTimeExpression").PerformClick();
            Assert.True(Button("cmdUpdateRealTimeExpression").Enabled);
            // 12 × 2 giving 24 shows that Input1 × 2 is still the running expression.
            Needles[1].Value = new CyveDex.Values.Double(12);
            Assert.Equal(24, Output);
            // Reset returns to the selected preset: Max(12, 30) is 30.
            Button("cmdResetExpression").PerformClick();
            Assert.Equal("Max(Input1,Input2)", Find<TextBox>("textExpressionRealTime").Text);
            Assert.Equal(30, Output);
        }

        [Fact]
        public void ManualInputDetachesTheSineWavesUntilUnchecked()
        {
            CyveDex.Channels.Channel sine1 = Needles[1].SourceChannel, sine2 = Needles[2].SourceChannel;
            SetInputs(40, 0);
            // Inputs of 40 and 0 give 20.
            Assert.Equal(20, Output);
            sine1.Value = new CyveDex.Values.Double(5);
            sine2.Value = new CyveDex.Values.Double(15);
            // With manual input on, the sine values 5 and 15 do not reach the output, which stays
            // at 20.
            Assert.Equal(20, Output);
            Find<CheckBox>("checkManual").Checked = false;
            // Unchecking reattaches the sine waves, and 5 and 15 give 10, in the same way that 40
            // and 0 gave 20.
            Assert.Equal(10, Output);
        }

        [Fact]
        public void OutputHalvedOnlyWhileChecked()
        {
            SetInputs(10, 30);
            Assert.Equal(20, Output);
            Find<CheckBox>("checkDoubleScaled").Checked = false;
            // The same inputs 10 and 30 read 20 while checked and 40, twice as much, once
            // unchecked.
            Assert.Equal(40, Output);
        }

        /// <summary>
        /// Precedence, operator spellings and keyword case are checked here. "2 + 3 × 4 − 6 ÷ 2" is
        /// 2 + 12 − 3, which is 11. "1 &gt; 2 Or 2 ≥ 2 xor 3 ≠ 3" is False Or (True Xor False),
        /// which is True. "IF (0, 1, π) &lt; ∞" picks π, which is below infinity. Max over the
        /// starting Input1 of 50, 70 and .5 is 70, and adding Mean(1, 2) gives 71.5.
        /// </summary>
        [Theory]
        [InlineData("1+1", "2")]
        [InlineData("2 + 3 × 4 − 6 ÷ 2", "11")]
        [InlineData("−(2 - 5) * 2 / 3", "2")]
        [InlineData("1 ≤ 2 And Not false", "True")]
        [InlineData("1 > 2 Or 2 ≥ 2 xor 3 ≠ 3", "True")]
        [InlineData("true + 1 = 2", "True")]
        [InlineData("IF (0, 1, π) < ∞", "True")]
        [InlineData("max(Input1, 70, .5) + Mean(1, 2)", "71.5")]
        public void ExpressionsFollowTheGrammar(string text, string result)
        {
            Calculate(text);
            Assert.Equal(result, Result);
        }

        /// <summary>
        /// The cases fail in these ways: an ending that comes too soon, an unclosed bracket, a
        /// leftover number, an unknown channel name, the name Expression, If with two arguments, an
        /// unknown function, and a number with two points.
        /// </summary>
        [Theory]
        [InlineData("1 +")]
        [InlineData("(1")]
        [InlineData("1 2")]
        [InlineData("Input3 + 1")]
        [InlineData("Expression + 1")]
        [InlineData("If(1, 2)")]
        [InlineData("Sqrt(4)")]
        [InlineData("1..2")]
        public void InvalidExpressionShowsTheInvalidDisplayUntilMended(string text)
        {
            Expression.Text = text;
            // An Enter key press is raised through the protected OnKeyPress, so this evaluation
            // takes the keyboard path instead of the Update button.
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Expression, new object[] { new KeyPressEventArgs('\r') });
            Assert.True(Find<Display>("displayInvalidExpression").Visible);
            Assert.False(Find<Display>("displayResult").Visible);
            // Setting Input1 to 0 and then evaluating "Input1" mends the expression. The result
            // reads "0" and the invalid display hides again.
            Find<Slider>("slider1ChannelInput").Needle.Value = new CyveDex.Values.Double(0);
            Calculate("Input1");
            Assert.False(Find<Display>("displayInvalidExpression").Visible);
            Assert.Equal("0", Result);
        }

        [Fact]
        public void PropertiesAndInformationCaptionsStayInStep()
        {
            Button("cmdShowProperties").PerformClick();
            // Showing the properties hides the calculator information and flips both information
            // captions.
            Assert.Equal("Information >>", Button("cmdShowCalculatorInfo").Text);
            Assert.Equal("Information <<", Button("cmdShowRealTimeInfo").Text);
            Assert.False(Find<GroupBox>("groupCalculatorInfo").Visible);
            Button("cmdShowProperties").PerformClick();
            Assert.Equal("Properties >>", Button("cmdShowProperties").Text);
            Assert.Equal("Information >>", Button("cmdShowRealTimeInfo").Text);
            // Hiding the properties again shrinks the form to its minimum width.
            Assert.Equal(form.MinimumSize.Width, form.Width);
            ShowRealTime();
            // Information on the real-time tab flips both captions to "<<" and widens the form.
            Button("cmdShowRealTimeInfo").PerformClick();
            Assert.Equal("Information <<", Button("cmdShowCalculatorInfo").Text);
            Assert.Equal("Information <<", Button("cmdShowRealTimeInfo").Text);
            Assert.True(form.Width > form.MinimumSize.Width);
        }

        [Fact]
        public void FunctionGroupsListTheirFunctionsAndNoSelectionKeepsTheLabels()
        {
            ShowRealTime();
            ListBox groups = Find<ListBox>("lstFunctiongroupsRealTime"), list = Find<ListBox>("lstFunctionsRealTime");
            Assert.Equal(new[] { "All", "Logical", "Real Time", "Statistical" }, groups.Items.Cast<string>());
            // "All" lists six functions, and Statistical narrows the list to two.
            Assert.Equal(6, list.Items.Count);
            groups.SelectedItem = "Statistical";
            Assert.Equal(new[] { "Max", "Mean" }, list.Items.Cast<object>().Select(item => item.ToString()));
            Assert.Equal("Max (value1, value2, ...)", Find<Label>("lblFunctionArgumentsRealTime").Text);
            TextBox text = Find<TextBox>("textExpressionRealTime");
            text.Text = "";
            Button("cmdInsertFunction2").PerformClick();
            Assert.Equal("Max (value1, value2, ...)", text.Text);
            // A group change on Windows clears the selection first; the labels stay as they are.
            list.SelectedIndex = -1;
            Find<ListBox>("lstFunctionsCalc").SelectedIndex = -1;
            Assert.Equal("Max (value1, value2, ...)", Find<Label>("lblFunctionArgumentsRealTime").Text);
            // The calculator label keeps "Filter (value, seconds)", the text it already showed,
            // because this test never touched that list.
            Assert.Equal("Filter (value, seconds)", Find<Label>("lblFunctionArgumentsCalc").Text);
        }

        [Fact]
        public void EveryPresetConnectsAndComputesItsOutput()
        {
            SetInputs(10, 30);
            ListBox presets = Find<ListBox>("ListRealTimeExpressions");
            // The expected outputs are in preset order, for inputs 10 and 30. Each is compared to
            // 9 decimal places, so floating-point rounding does not fail a match.
            double[] outputs = { 20, 30, 20, 20, 20, 0, 20 };
            for (int i = 0; i < outputs.Length; i++)
            {
                presets.SelectedIndex = i;
                Assert.Equal(outputs[i], Output, 9);
            }
        }
    }
}
