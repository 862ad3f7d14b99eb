/*
 * Runs a two-tab demo of an expression library, along with the splash-screen start-up that hosts
 * it. On the calculator tab, typed or button-built text is copied into one Expression and
 * reconnected, and its value or an invalid-expression display is shown; two numeric inputs driven
 * by sliders feed that expression. On the real-time tab, a chosen formula is loaded into a
 * RealTimeExpression child of a second server, and an OutputExpression that refers to it by name
 * feeds a trend and a multi-needle slider. The inputs come from two sine waves, or from the user
 * when manual input is ticked. Much of the behaviour depends on call order: children must be added
 * to a server before they are looked up by name, and several handlers are called directly with
 * null arguments to bring the controls into a consistent state.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CyveDex.Channels;
using CyveDex.Demonstrations;
using CyveDex.Logic.Channels;
using CyveDex.Logic.Expressions;
using CyveDex.Servers.Simulate;
using CyveDex.Controls;
using System.Diagnostics;

namespace ZalnoRen
{
	/// <summary>
	/// Form for the expression demo.
	/// </summary>
	public class ExpressionDemo : CyveDex.Demonstrations.DemoForm
	{
		#region Private Member Declarations

        /// This is a container to hold a collection of channel objects encapsulating inputs and outputs for the calulator demonstration.
        private CyveDex.Server channelsConfig;
        /// This is a container to hold a collection of channel objects encapsulating inputs and outputs for the real time demonstration.
        private CyveDex.Server realTimeConfig;
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button cmdInsert7;
        private System.Windows.Forms.Button cmdInsert8;
        private System.Windows.Forms.Button cmdInsert9;
        private System.Windows.Forms.Button cmdInsert6;
        private System.Windows.Forms.Button cmdInsert5;
        private System.Windows.Forms.Button cmdInsert4;
        private System.Windows.Forms.Button cmdInsert3;
        private System.Windows.Forms.Button cmdInsert2;
        private System.Windows.Forms.Button cmdInsert1;
        private System.Windows.Forms.Button cmdInsert0;
        private System.Windows.Forms.Button cmdInsertPoint;
        private System.Windows.Forms.Button cmdInsertTrue;
        private System.Windows.Forms.Button cmdInsertFalse;
        private System.Windows.Forms.Button cmdInsertFunction;
        private AxSHDocVw.AxWebBrowser browseCalcInfo;
        private System.Windows.Forms.ListBox lstChannels;
        private System.Windows.Forms.Button cmdInsertChannel;
        private System.Windows.Forms.Button cmdShowRealTimeInfo;
        private System.Windows.Forms.GroupBox groupCalculatorInfo;
        private System.Windows.Forms.GroupBox groupRealTimeInfo;
        private AxSHDocVw.AxWebBrowser browseRealTimeInfo;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button Op_button;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The calculator's single expression; its Text is replaced on every update, and the
        /// display, property grid and channels server all refer to this same object.
        /// </summary>
        private CyveDex.Logic.Expressions.Expression calcExpression;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Holds the Calculation entries offered on the real-time tab; the list box is filled with
        /// these objects themselves, so SelectedItem casts back to Calculation.
        /// </summary>
        private ArrayList RealTimeExpressions;
        private System.Windows.Forms.Button cmdResetExpression;
        private System.Windows.Forms.Button cmdUpdateExpression;
        private System.Windows.Forms.CheckBox checkManual;
        private System.Windows.Forms.ToolTip ToolTiptext;
        /// <summary>
        /// This display and displayInvalidExpression are placed at the same location; exactly one
        /// is made visible after each connect attempt.
        /// </summary>
        private CyveDex.Controls.Display displayResult;
        private CyveDex.Controls.Display displayInvalidExpression;
        /// <summary>
        /// Static because Main creates the splash before any demo form exists, and AppIdle closes
        /// it once the form is built.
        /// </summary>
        private static SplashForm splashForm;
        /// <summary>
        /// Its MainForm stays null until AppIdle assigns the demo form, which is how AppIdle tells
        /// a first call from a later one.
        /// </summary>
        private static ApplicationContext context;
        private System.Windows.Forms.Label label8;
        private CyveDex.Controls.Slider slider1ChannelInput;
        private CyveDex.Controls.Slider slider2ChannelInput;
        private System.Windows.Forms.CheckBox checkEvaluate;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ListBox ListRealTimeExpressions;
        private System.Windows.Forms.Button cmdInsertFunction2;
        private System.Windows.Forms.ListBox lstFunctionsRealTime;
        private System.Windows.Forms.ListBox lstFunctiongroupsRealTime;
        private System.Windows.Forms.ListBox lstFunctionsCalc;
        private System.Windows.Forms.ListBox lstFunctiongroupsCalc;
        private System.Windows.Forms.Label lblFunctionArgumentsCalc;
        private System.Windows.Forms.Label lblFunctionDescCalc;
        private System.Windows.Forms.Label lblFunctionDescRealTime;
        private System.Windows.Forms.Label lblFunctionArgumentsRealTime;
        private System.Windows.Forms.TextBox textExpressionCalc;
        private System.Windows.Forms.TextBox textExpressionRealTime;
        private System.Windows.Forms.Button cmdUpdateRealTimeExpression;
        private CyveDex.Controls.SliderMultiNeedle sliderRealTimeInputs;
        private System.Windows.Forms.CheckBox checkDoubleScaled;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdShowProperties;
        private System.Windows.Forms.PropertyGrid propertiesExpression;
        private System.Windows.Forms.GroupBox groupExpressionProperties;
        private CyveDex.Controls.Trend trendResults;
        private System.Windows.Forms.Button cmdShowCalculatorInfo;
        private System.Windows.Forms.Button cmdEvaluateCalcExpression;
        private System.Windows.Forms.TabPage tabCalculator;
        private System.Windows.Forms.TabPage tabRealTime;
        /// <summary>
        /// The functions class used to built the function lists.
        /// </summary>
        CyveDex.Demonstrations.ExpressionFunctions functions;
        /// <summary>
        /// Guards the one-time focus and select-all in ExpressionDemo_Activated, because Activated
        /// fires every time the window regains focus.
        /// </summary>
        private bool demoActivated = false;
        #endregion		

        #region Constructor
		/// <summary>
		/// The build order matters: each child is added to its server before anything retrieves it
		/// by name, and both servers are connected only after every child and binding is in place.
		/// </summary>
		public ExpressionDemo( )
		{		
			InitializeComponent();
			/// Create the channels configuration which contains the inputs and outputs.
			channelsConfig      = new CyveDex.Server();
			// The calculator server is given an explicit child collection before Input1, Input2
			// and the expression are added to it.
			channelsConfig.Children   = new CyveDex.ObjectCollection();
			/// Create an object to store all the available functions.
			functions = new CyveDex.Demonstrations.ExpressionFunctions();
			/// Populate the expression library list box and the functions list box.
			LoadFunctiongroupList(functions,lstFunctiongroupsCalc);
			// Both tabs get their own group list built from the same functions object; selecting
			// index 0 then fills each tab's function list through its SelectedIndexChanged
			// handler.
			LoadFunctiongroupList(functions,lstFunctiongroupsRealTime);
			/// Select the first function.
			lstFunctiongroupsCalc.SelectedIndex = 0;
			lstFunctiongroupsRealTime.SelectedIndex = 0;
			/// Create a calculator expression that evaluates an inputted expression. The result is displayed below the text box.
			calcExpression = new CyveDex.Logic.Expressions.Expression();
			// The handler is subscribed before the first Text assignment, so if the expression
			// reports the change, the handler connects it and copies "1+1" into the text box.
			calcExpression.PropertyChanged += new PropertyChangedEventHandler(calcExpression_PropertyChanged);
			calcExpression.Text = "1+1";
			calcExpression.Connect();
			displayResult.SourceChannel = calcExpression;
			// Bind the properties grid to the expression. If the Text property is changed, the expression must be recpnnected.
			propertiesExpression.SelectedObject = calcExpression;
			// Create the expression inputs in the channels config. 
			CyveDex.Logic.Channels.NumericVariable channel;
			// The first input to the expression.
			channel                             = new CyveDex.Logic.Channels.NumericVariable();
			// The channel is named Input1 in the server, and the same string is listed in
			// lstChannels so that inserting a channel writes a name the expression can resolve.
			channelsConfig.Children.Add("Input1", channel);
			lstChannels.Items.Add("Input1");
			channel.DecimalDigits               = 3;
			// The slider needle writes into this variable, which makes dragging the slider the way
			// Input1 changes.
			slider1ChannelInput.Needle.DestinationChannel = channel;
			// The second input to the expression.
			channel                             = new CyveDex.Logic.Channels.NumericVariable();
			channelsConfig.Children.Add("Input2", channel);
			lstChannels.Items.Add("Input2");
			channel.DecimalDigits               = 3;
			slider2ChannelInput.Needle.DestinationChannel = channel;
			// The expression itself joins the server as a child under this name, but it is not
			// listed in lstChannels, so it cannot be inserted into its own text.
			channelsConfig.Children.Add("Expression", calcExpression);
			lstChannels.SelectedIndex = 0;

			// Create the configuration for the real time expression demo.
			// Create a configuration containing two input sine waves and the expression container.
			realTimeConfig = new CyveDex.Server();
			// Create the list of distinct real time evaluations.
			RealTimeExpressions = new ArrayList();
			// Each entry pairs a caption with the formula text; the formulas refer to Input1 and
			// Input2, which are added as children of realTimeConfig further down.
			RealTimeExpressions.Add(new Calculation("Input1 + Input2", "Input1 + Input2",true));
			RealTimeExpressions.Add(new Calculation("Maximum between Input1 + Input2","Max(Input1,Input2)"));
			RealTimeExpressions.Add(new Calculation("If Input1 > Input2 then Input1 - Input2 else Input2 - Input1","If(Input1 > Input2, Input1-Input2, Input2 - Input1)",false));
			RealTimeExpressions.Add(new Calculation("Average of Input1 and Input2","Mean(Input1, Input2)"));
			RealTimeExpressions.Add(new Calculation("Rolling average of Input1 + Input2 over 10 seconds","RollingMean(Input1 + Input2, 10)",true));
			RealTimeExpressions.Add(new Calculation("Standard deviation of Input1 + Input2 over 10 seconds","RollingSD(Input1 + Input2, 10)"));
			RealTimeExpressions.Add(new Calculation("Input1 + Input2 Filtered over 9 seconds","Filter(Input1 + Input2, 9)",true));
			// Added with no text here; BuildRealTimeListExpressions later selects entry 0, and
			// that selection gives it "Input1 + Input2" and connects it.
			realTimeConfig.Children.Add("RealTimeExpression",new CyveDex.Logic.Expressions.Expression());
			// Input1 sinusoidal input.
			SineWave sinewave;
			sinewave                                = new SineWave();
			// This is added before checkManual_checkedChanged runs, because that handler looks up
			// Input1SineWave and Input2SineWave by name.
			realTimeConfig.Children.Add("Input1SineWave", sinewave);
			sinewave.Maximum                        = 50;
			sinewave.Period                         = 2;
			sinewave.Phase                          = 0.1;
			// Input2 sinusoidal input.
			sinewave                                = new SineWave();
			realTimeConfig.Children.Add("Input2SineWave", sinewave);
			sinewave.Maximum                        = 50;
			sinewave.Period                         = 3;
			sinewave.Phase                          = 0.7;
			// Set up manual checkbox and inputs.
			tabControl_SelectedIndexChanged(null,null);
			checkManual_checkedChanged(null,null);

			// Create channel for input 1 - evaluated in real time.
			channel                                 = new CyveDex.Logic.Channels.NumericVariable();
			realTimeConfig.Children.Add("Input1",channel);
			channel.Maximum                         = 50;
			channel.Minimum                         = 0;
			// Needle indices follow the designer's order: 0 is the output, 1 is Input1 and 2 is
			// Input2. Trace indices are 0 for Input1, 1 for Input2 and 2 for the output.
			sliderRealTimeInputs.Needles[1].DestinationChannel = channel;
			trendResults.Traces[0].SourceChannel    = channel;
			// Create channel for input 2 - evaluated in real time.
			channel                                 = new CyveDex.Logic.Channels.NumericVariable();
			realTimeConfig.Children.Add("Input2",channel);
			channel.Maximum                         = 50;
			channel.Minimum                         = 0;
			sliderRealTimeInputs.Needles[2].DestinationChannel  = channel;
			trendResults.Traces[1].SourceChannel    = channel;
			// Create channel for the expression output.
			// Real time expression.
			Expression expression;
			expression                              = new CyveDex.Logic.Expressions.Expression();
			// OutputExpression must exist before BuildRealTimeListExpressions runs, because that
			// path calls checkDoubleScaled_CheckedChanged, which sets this object's text.
			realTimeConfig.Children.Add("OutputExpression",expression);
			// Retrieve the newly added object.
			expression                              = (CyveDex.Logic.Expressions.Expression)realTimeConfig.Children.GetObject("OutputExpression");
			trendResults.Traces[2].SourceChannel    = expression;
			// The output needle only reads the expression; it has no destination, so the user
			// cannot drag it.
			sliderRealTimeInputs.Needles[0].SourceChannel     = expression;
			// Set the result needle's style as this will be data dependent, there is no-one in control of this, kinda like life.
			sliderRealTimeInputs.Needles[0].Style   = CyveDex.Controls.SliderNeedleStyles.Channel;
			trendResults.LeftScale.DecimalPlaces    = 0;
			trendResults.LeftScale.MajorMarksRepeat = 5;
			trendResults.RightScale.DecimalPlaces   = 0;
			trendResults.RightScale.MajorMarksRepeat= 5;
			textExpressionCalc.Text            = "Input1 + Input2";
			// Both inputs start at 50, so the first evaluation in the Load handler uses those
			// values rather than zero.
			slider1ChannelInput.Needle.Value             = new CyveDex.Values.Double(50);
			slider2ChannelInput.Needle.Value             = new CyveDex.Values.Double(50);
			// Populate the list of real time expressions with the name of the expression and the text so we know the true complexity of the battle.
			BuildRealTimeListExpressions();
			// A failure in either server's connect is reported by swapping the result display for
			// the invalid-expression display, rather than stopping construction.
			try
			{
                realTimeConfig.Connect();
				channelsConfig.Connect();
				displayResult.Visible = true;
			}
			catch(Exception)
			{
				// An expression is cocked up somewhere - tell the operator.
				displayInvalidExpression.Visible        = true;
				displayResult.Visible                   = false;
			}
			object noFlags                              = 0;
			object strTargetFrame                       = "";
			// The help pages are loaded from the application's start-up folder; the flags are
			// zero, and an empty string fills the target-frame, post-data and header slots.
			browseCalcInfo.Navigate(Application.StartupPath + "\\CalculatorInfo.htm",ref noFlags,ref strTargetFrame,ref strTargetFrame,ref strTargetFrame);
			browseRealTimeInfo.Navigate(Application.StartupPath + "\\RealTimeInfo.htm",ref noFlags, ref strTargetFrame, ref strTargetFrame, ref strTargetFrame);
			// Configure the expression property grid.
			configurePropertyGrid(propertiesExpression);
		}
		#endregion

		#region Private Override Methods and Associated Handlers
		/// <summary>
		/// Clean up resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container only holds designer components, such as the tooltip; the servers are
			// not disposed here.
			if(disposing && components != null)
			{
                components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExpressionDemo));
            CyveDex.Controls.SliderNeedle SliderNeedleInput2 = new CyveDex.Controls.SliderNeedle();
            CyveDex.Controls.SliderNeedle SliderNeedleInput1 = new CyveDex.Controls.SliderNeedle();
            CyveDex.Controls.Trace legendInput11 = new CyveDex.Controls.Trace();
            CyveDex.Controls.Trace legendInput21 = new CyveDex.Controls.Trace();
            CyveDex.Controls.Trace legendOutput1 = new CyveDex.Controls.Trace();
            CyveDex.Controls.SliderNeedle OutputSliderNeedle = new CyveDex.Controls.SliderNeedle();
            CyveDex.Controls.SliderNeedle sliderNeedle1 = new CyveDex.Controls.SliderNeedle();
            CyveDex.Controls.SliderNeedle sliderNeedle2 = new CyveDex.Controls.SliderNeedle();
            this.tabCalculator = new System.Windows.Forms.TabPage();
            this.groupExpressionProperties = new System.Windows.Forms.GroupBox();
            this.propertiesExpression = new System.Windows.Forms.PropertyGrid();
            this.cmdShowProperties = new System.Windows.Forms.Button();
            this.checkEvaluate = new System.Windows.Forms.CheckBox();
            this.textExpressionCalc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdEvaluateCalcExpression = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.Op_button = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.slider1ChannelInput = new CyveDex.Controls.Slider();
            this.slider2ChannelInput = new CyveDex.Controls.Slider();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdInsertChannel = new System.Windows.Forms.Button();
            this.lstChannels = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblFunctionArgumentsCalc = new System.Windows.Forms.Label();
            this.lblFunctionDescCalc = new System.Windows.Forms.Label();
            this.cmdInsertFunction = new System.Windows.Forms.Button();
            this.lstFunctionsCalc = new System.Windows.Forms.ListBox();
            this.lstFunctiongroupsCalc = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.cmdInsertFalse = new System.Windows.Forms.Button();
            this.cmdInsertTrue = new System.Windows.Forms.Button();
            this.cmdInsert5 = new System.Windows.Forms.Button();
            this.cmdInsert6 = new System.Windows.Forms.Button();
            this.cmdInsert2 = new System.Windows.Forms.Button();
            this.cmdInsert0 = new System.Windows.Forms.Button();
            this.cmdInsert4 = new System.Windows.Forms.Button();
            this.cmdInsertPoint = new System.Windows.Forms.Button();
            this.cmdInsert9 = new System.Windows.Forms.Button();
            this.cmdInsert1 = new System.Windows.Forms.Button();
            this.cmdInsert3 = new System.Windows.Forms.Button();
            this.cmdInsert7 = new System.Windows.Forms.Button();
            this.cmdInsert8 = new System.Windows.Forms.Button();
            this.cmdShowCalculatorInfo = new System.Windows.Forms.Button();
            this.groupCalculatorInfo = new System.Windows.Forms.GroupBox();
            this.browseCalcInfo = new AxSHDocVw.AxWebBrowser();
            this.label1 = new System.Windows.Forms.Label();
            this.displayResult = new CyveDex.Controls.Display();
            this.displayInvalidExpression = new CyveDex.Controls.Display();
            this.label6 = new System.Windows.Forms.Label();
            this.tabRealTime = new System.Windows.Forms.TabPage();
            this.trendResults = new CyveDex.Controls.Trend();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.checkDoubleScaled = new System.Windows.Forms.CheckBox();
            this.sliderRealTimeInputs = new CyveDex.Controls.SliderMultiNeedle();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblFunctionArgumentsRealTime = new System.Windows.Forms.Label();
            this.lblFunctionDescRealTime = new System.Windows.Forms.Label();
            this.cmdInsertFunction2 = new System.Windows.Forms.Button();
            this.lstFunctionsRealTime = new System.Windows.Forms.ListBox();
            this.lstFunctiongroupsRealTime = new System.Windows.Forms.ListBox();
            this.ListRealTimeExpressions = new System.Windows.Forms.ListBox();
            this.textExpressionRealTime = new System.Windows.Forms.TextBox();
            this.cmdUpdateRealTimeExpression = new System.Windows.Forms.Button();
            this.groupRealTimeInfo = new System.Windows.Forms.GroupBox();
            this.browseRealTimeInfo = new AxSHDocVw.AxWebBrowser();
            this.cmdShowRealTimeInfo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.checkManual = new System.Windows.Forms.CheckBox();
            this.cmdResetExpression = new System.Windows.Forms.Button();
            this.cmdUpdateExpression = new System.Windows.Forms.Button();
            this.ToolTiptext = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl.SuspendLayout();
            this.tabCalculator.SuspendLayout();
            this.groupExpressionProperties.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupCalculatorInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browseCalcInfo)).BeginInit();
            this.tabRealTime.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupRealTimeInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browseRealTimeInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdClose
            // 
            this.cmdClose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdClose.Location = new System.Drawing.Point(664, 576);
            this.cmdClose.Visible = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // tabControl
            // 
            this.tabControl.AllowDrop = true;
            this.tabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabCalculator,
            this.tabRealTime});
            this.tabControl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tabControl.ItemSize = new System.Drawing.Size(60, 19);
            this.tabControl.Size = new System.Drawing.Size(760, 560);
            this.tabControl.TabIndex = 5;
            this.tabControl.Visible = true;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabCalculator
            // 
            this.tabCalculator.BackColor = System.Drawing.SystemColors.Control;
            this.tabCalculator.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupExpressionProperties,
            this.cmdShowProperties,
            this.checkEvaluate,
            this.textExpressionCalc,
            this.label3,
            this.cmdEvaluateCalcExpression,
            this.groupBox4,
            this.groupBox3,
            this.groupBox2,
            this.groupBox1,
            this.cmdShowCalculatorInfo,
            this.groupCalculatorInfo,
            this.label1,
            this.displayResult,
            this.displayInvalidExpression,
            this.label6});
            this.tabCalculator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabCalculator.Location = new System.Drawing.Point(4, 23);
            this.tabCalculator.Name = "tabCalculator";
            this.tabCalculator.Size = new System.Drawing.Size(752, 533);
            this.tabCalculator.TabIndex = 0;
            this.tabCalculator.Text = "Calculator";
            // 
            // groupExpressionProperties
            // 
            this.groupExpressionProperties.Controls.Add(this.propertiesExpression);
            this.groupExpressionProperties.Location = new System.Drawing.Point(392, 8);
            this.groupExpressionProperties.Name = "groupExpressionProperties";
            this.groupExpressionProperties.Size = new System.Drawing.Size(264, 272);
            this.groupExpressionProperties.TabIndex = 57;
            this.groupExpressionProperties.TabStop = false;
            this.groupExpressionProperties.Tag = "";
            this.groupExpressionProperties.Text = "Expression Properties";
            this.groupExpressionProperties.Visible = false;
            // 
            // propertiesExpression
            // 
            this.propertiesExpression.CommandsVisibleIfAvailable = true;
            this.propertiesExpression.HelpVisible = false;
            this.propertiesExpression.LargeButtons = false;
            this.propertiesExpression.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertiesExpression.Location = new System.Drawing.Point(8, 16);
            this.propertiesExpression.Name = "propertiesExpression";
            this.propertiesExpression.Size = new System.Drawing.Size(248, 248);
            this.propertiesExpression.TabIndex = 0;
            this.propertiesExpression.Text = "StdDisplayPropertyGrid";
            this.propertiesExpression.ToolbarVisible = false;
            this.propertiesExpression.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertiesExpression.ViewForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // cmdShowProperties
            // 
            this.cmdShowProperties.Location = new System.Drawing.Point(280, 464);
            this.cmdShowProperties.Name = "cmdShowProperties";
            this.cmdShowProperties.Size = new System.Drawing.Size(88, 24);
            this.cmdShowProperties.TabIndex = 56;
            this.cmdShowProperties.Text = "Properties >>";
            this.ToolTiptext.SetToolTip(this.cmdShowProperties, "View / hide the expression\'s properties which can be modified");
            this.cmdShowProperties.Click += new System.EventHandler(this.CmdShowProperties_Click);
            // 
            // checkEvaluate
            // 
            this.checkEvaluate.Checked = true;
            this.checkEvaluate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkEvaluate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.checkEvaluate.Location = new System.Drawing.Point(288, 64);
            this.checkEvaluate.Name = "checkEvaluate";
            this.checkEvaluate.Size = new System.Drawing.Size(72, 24);
            this.checkEvaluate.TabIndex = 55;
            this.checkEvaluate.Text = "Auto Calculate";
            this.ToolTiptext.SetToolTip(this.checkEvaluate, "Configure the expression component to recalculate as soon as an input changes");
            this.checkEvaluate.Visible = false;
            this.checkEvaluate.CheckedChanged += new System.EventHandler(this.checkEvaluate_checkedChanged);
            // 
            // textExpressionCalc
            // 
            this.textExpressionCalc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.textExpressionCalc.HideSelection = false;
            this.textExpressionCalc.Location = new System.Drawing.Point(48, 40);
            this.textExpressionCalc.Name = "textExpressionCalc";
            this.textExpressionCalc.Size = new System.Drawing.Size(232, 20);
            this.textExpressionCalc.TabIndex = 49;
            this.textExpressionCalc.Text = "";
            this.ToolTiptext.SetToolTip(this.textExpressionCalc, "Expression formulae to be evaluated");
            this.textExpressionCalc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textExpression_KeyPress);
            this.textExpressionCalc.TextChanged += new System.EventHandler(this.textExpression_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 35;
            this.label3.Text = "Expr:";
            // 
            // cmdEvaluateCalcExpression
            // 
            this.cmdEvaluateCalcExpression.Enabled = false;
            this.cmdEvaluateCalcExpression.Location = new System.Drawing.Point(288, 40);
            this.cmdEvaluateCalcExpression.Name = "cmdEvaluateCalcExpression";
            this.cmdEvaluateCalcExpression.Size = new System.Drawing.Size(72, 24);
            this.cmdEvaluateCalcExpression.TabIndex = 53;
            this.cmdEvaluateCalcExpression.Text = "Update";
            this.ToolTiptext.SetToolTip(this.cmdEvaluateCalcExpression, "Evaluate the expression ");
            this.cmdEvaluateCalcExpression.Click += new System.EventHandler(this.textExpression_Update);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.button13,
            this.button14,
            this.button15,
            this.button16,
            this.button11,
            this.button12,
            this.button9,
            this.button10,
            this.button8,
            this.button7,
            this.button5,
            this.button6,
            this.button3,
            this.button4,
            this.button17,
            this.Op_button});
            this.groupBox4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(200, 96);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(168, 144);
            this.groupBox4.TabIndex = 50;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Operators";
            // 
            // button13
            // 
            this.button13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button13.Location = new System.Drawing.Point(128, 112);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(32, 23);
            this.button13.TabIndex = 20;
            this.button13.Tag = " And ";
            this.button13.Text = "And";
            this.button13.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button14
            // 
            this.button14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button14.Location = new System.Drawing.Point(88, 112);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(32, 23);
            this.button14.TabIndex = 19;
            this.button14.Tag = " Xor ";
            this.button14.Text = "Xor";
            this.button14.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button15
            // 
            this.button15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button15.Location = new System.Drawing.Point(48, 112);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(32, 23);
            this.button15.TabIndex = 18;
            this.button15.Tag = " Or ";
            this.button15.Text = "Or";
            this.button15.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button16
            // 
            this.button16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button16.Location = new System.Drawing.Point(8, 112);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(32, 23);
            this.button16.TabIndex = 17;
            this.button16.Tag = " Not ";
            this.button16.Text = "Not";
            this.button16.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button11
            // 
            this.button11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button11.Location = new System.Drawing.Point(128, 80);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(32, 23);
            this.button11.TabIndex = 16;
            this.button11.Tag = ")";
            this.button11.Text = ")";
            this.button11.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button12
            // 
            this.button12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button12.Location = new System.Drawing.Point(88, 80);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(32, 23);
            this.button12.TabIndex = 15;
            this.button12.Tag = "(";
            this.button12.Text = "(";
            this.button12.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button9
            // 
            this.button9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button9.Location = new System.Drawing.Point(128, 48);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(32, 23);
            this.button9.TabIndex = 14;
            this.button9.Tag = "≥";
            this.button9.Text = "≥";
            this.button9.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button10
            // 
            this.button10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button10.Location = new System.Drawing.Point(88, 48);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(32, 23);
            this.button10.TabIndex = 13;
            this.button10.Tag = "≤";
            this.button10.Text = "≤";
            this.button10.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button8.Location = new System.Drawing.Point(128, 16);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(32, 23);
            this.button8.TabIndex = 12;
            this.button8.Tag = " > ";
            this.button8.Text = ">";
            this.button8.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button7.Location = new System.Drawing.Point(88, 16);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(32, 23);
            this.button7.TabIndex = 11;
            this.button7.Tag = " < ";
            this.button7.Text = "<";
            this.button7.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button5.Location = new System.Drawing.Point(48, 80);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(32, 23);
            this.button5.TabIndex = 10;
            this.button5.Tag = "≠";
            this.button5.Text = "≠";
            this.button5.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button6.Location = new System.Drawing.Point(8, 80);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(32, 23);
            this.button6.TabIndex = 9;
            this.button6.Tag = " = ";
            this.button6.Text = "=";
            this.button6.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button3.Location = new System.Drawing.Point(48, 48);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(32, 23);
            this.button3.TabIndex = 8;
            this.button3.Tag = " − ";
            this.button3.Text = "−";
            this.button3.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button4.Location = new System.Drawing.Point(8, 48);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(32, 23);
            this.button4.TabIndex = 7;
            this.button4.Tag = " + ";
            this.button4.Text = "+";
            this.button4.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button17
            // 
            this.button17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button17.Location = new System.Drawing.Point(48, 16);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(32, 23);
            this.button17.TabIndex = 6;
            this.button17.Tag = " ÷ ";
            this.button17.Text = "÷";
            this.button17.Click += new System.EventHandler(this.AddToExpression);
            // 
            // Op_button
            // 
            this.Op_button.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Op_button.Location = new System.Drawing.Point(8, 16);
            this.Op_button.Name = "Op_button";
            this.Op_button.Size = new System.Drawing.Size(32, 23);
            this.Op_button.TabIndex = 5;
            this.Op_button.Tag = " × ";
            this.Op_button.Text = "×";
            this.Op_button.Click += new System.EventHandler(this.AddToExpression);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.slider1ChannelInput,
            this.slider2ChannelInput,
            this.label8,
            this.label7,
            this.cmdInsertChannel,
            this.lstChannels});
            this.groupBox3.Location = new System.Drawing.Point(8, 360);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(360, 96);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Input Channels";
            // 
            // slider1ChannelInput
            // 
            this.slider1ChannelInput.BackColor = System.Drawing.SystemColors.ControlLight;
            this.slider1ChannelInput.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.slider1ChannelInput.Location = new System.Drawing.Point(48, 16);
            this.slider1ChannelInput.Name = "slider1ChannelInput";
            sliderNeedle1.Color = System.Drawing.Color.Red;
            this.slider1ChannelInput.Needle = sliderNeedle1;
            this.slider1ChannelInput.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.slider1ChannelInput.Size = new System.Drawing.Size(192, 32);
            this.slider1ChannelInput.TabIndex = 6;
            this.ToolTiptext.SetToolTip(this.slider1ChannelInput, "Input1 slider");
            // 
            // slider2ChannelInput
            // 
            this.slider2ChannelInput.BackColor = System.Drawing.SystemColors.ControlLight;
            this.slider2ChannelInput.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.slider2ChannelInput.Location = new System.Drawing.Point(48, 56);
            this.slider2ChannelInput.Name = "slider2ChannelInput";
            sliderNeedle2.FillColor = System.Drawing.Color.SteelBlue;
            this.slider2ChannelInput.Needle = sliderNeedle2;
            this.slider2ChannelInput.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.slider2ChannelInput.Size = new System.Drawing.Size(192, 32);
            this.slider2ChannelInput.TabIndex = 23;
            this.ToolTiptext.SetToolTip(this.slider2ChannelInput, "Input2 slider");
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 16);
            this.label8.TabIndex = 24;
            this.label8.Text = "Input1:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 16);
            this.label7.TabIndex = 7;
            this.label7.Text = "Input2:";
            // 
            // cmdInsertChannel
            // 
            this.cmdInsertChannel.Location = new System.Drawing.Point(280, 56);
            this.cmdInsertChannel.Name = "cmdInsertChannel";
            this.cmdInsertChannel.Size = new System.Drawing.Size(72, 24);
            this.cmdInsertChannel.TabIndex = 3;
            this.cmdInsertChannel.Text = "Insert";
            this.ToolTiptext.SetToolTip(this.cmdInsertChannel, "Insert the selected channel into the expression");
            this.cmdInsertChannel.Click += new System.EventHandler(this.cmdInsertChannel_Click);
            // 
            // lstChannels
            // 
            this.lstChannels.ItemHeight = 14;
            this.lstChannels.Location = new System.Drawing.Point(248, 16);
            this.lstChannels.Name = "lstChannels";
            this.lstChannels.Size = new System.Drawing.Size(104, 32);
            this.lstChannels.Sorted = true;
            this.lstChannels.TabIndex = 0;
            this.ToolTiptext.SetToolTip(this.lstChannels, "Select channel to be inserted into the expression");
            this.lstChannels.DoubleClick += new System.EventHandler(this.cmdInsertChannel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblFunctionArgumentsCalc,
            this.lblFunctionDescCalc,
            this.cmdInsertFunction,
            this.lstFunctionsCalc,
            this.lstFunctiongroupsCalc});
            this.groupBox2.Location = new System.Drawing.Point(8, 248);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 104);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Functions";
            // 
            // lblFunctionArgumentsCalc
            // 
            this.lblFunctionArgumentsCalc.Location = new System.Drawing.Point(8, 80);
            this.lblFunctionArgumentsCalc.Name = "lblFunctionArgumentsCalc";
            this.lblFunctionArgumentsCalc.Size = new System.Drawing.Size(264, 16);
            this.lblFunctionArgumentsCalc.TabIndex = 4;
            this.lblFunctionArgumentsCalc.Text = "label7";
            this.ToolTiptext.SetToolTip(this.lblFunctionArgumentsCalc, "Function arguments");
            // 
            // lblFunctionDescCalc
            // 
            this.lblFunctionDescCalc.Location = new System.Drawing.Point(8, 64);
            this.lblFunctionDescCalc.Name = "lblFunctionDescCalc";
            this.lblFunctionDescCalc.Size = new System.Drawing.Size(264, 16);
            this.lblFunctionDescCalc.TabIndex = 3;
            this.lblFunctionDescCalc.Text = "label7";
            this.ToolTiptext.SetToolTip(this.lblFunctionDescCalc, "Function description");
            // 
            // cmdInsertFunction
            // 
            this.cmdInsertFunction.Location = new System.Drawing.Point(280, 72);
            this.cmdInsertFunction.Name = "cmdInsertFunction";
            this.cmdInsertFunction.Size = new System.Drawing.Size(72, 24);
            this.cmdInsertFunction.TabIndex = 2;
            this.cmdInsertFunction.Text = "Insert";
            this.ToolTiptext.SetToolTip(this.cmdInsertFunction, "Insert the seleted function into the expression");
            this.cmdInsertFunction.Click += new System.EventHandler(this.cmdInsertFunction_Click);
            // 
            // lstFunctionsCalc
            // 
            this.lstFunctionsCalc.ItemHeight = 14;
            this.lstFunctionsCalc.Location = new System.Drawing.Point(112, 16);
            this.lstFunctionsCalc.Name = "lstFunctionsCalc";
            this.lstFunctionsCalc.Size = new System.Drawing.Size(240, 46);
            this.lstFunctionsCalc.Sorted = true;
            this.lstFunctionsCalc.TabIndex = 1;
            this.ToolTiptext.SetToolTip(this.lstFunctionsCalc, "Functions ");
            this.lstFunctionsCalc.DoubleClick += new System.EventHandler(this.cmdInsertFunction_Click);
            this.lstFunctionsCalc.SelectedIndexChanged += new System.EventHandler(this.lstFunctionsCalc_SelectedIndexChanged);
            // 
            // lstFunctiongroupsCalc
            // 
            this.lstFunctiongroupsCalc.ItemHeight = 14;
            this.lstFunctiongroupsCalc.Items.AddRange(new object[] {
            "All"});
            this.lstFunctiongroupsCalc.Location = new System.Drawing.Point(8, 16);
            this.lstFunctiongroupsCalc.Name = "lstFunctiongroupsCalc";
            this.lstFunctiongroupsCalc.Size = new System.Drawing.Size(96, 46);
            this.lstFunctiongroupsCalc.Sorted = true;
            this.lstFunctiongroupsCalc.TabIndex = 0;
            this.ToolTiptext.SetToolTip(this.lstFunctiongroupsCalc, "List of functions groups");
            this.lstFunctiongroupsCalc.SelectedIndexChanged += new System.EventHandler(this.lstFunctiongroupsCalc_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.button1,
            this.button2,
            this.button37,
            this.cmdInsertFalse,
            this.cmdInsertTrue,
            this.cmdInsert5,
            this.cmdInsert6,
            this.cmdInsert2,
            this.cmdInsert0,
            this.cmdInsert4,
            this.cmdInsertPoint,
            this.cmdInsert9,
            this.cmdInsert1,
            this.cmdInsert3,
            this.cmdInsert7,
            this.cmdInsert8});
            this.groupBox1.Location = new System.Drawing.Point(8, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(176, 144);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Numbers";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button1.Location = new System.Drawing.Point(128, 112);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 23);
            this.button1.TabIndex = 64;
            this.button1.Tag = "π";
            this.button1.Text = "π";
            this.button1.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button2.Location = new System.Drawing.Point(128, 80);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(40, 23);
            this.button2.TabIndex = 63;
            this.button2.Tag = "∞";
            this.button2.Text = "∞";
            this.button2.Click += new System.EventHandler(this.AddToExpression);
            // 
            // button37
            // 
            this.button37.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button37.Location = new System.Drawing.Point(48, 112);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(32, 24);
            this.button37.TabIndex = 59;
            this.button37.Tag = "−";
            this.button37.Text = "−";
            this.button37.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsertFalse
            // 
            this.cmdInsertFalse.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdInsertFalse.Location = new System.Drawing.Point(128, 48);
            this.cmdInsertFalse.Name = "cmdInsertFalse";
            this.cmdInsertFalse.Size = new System.Drawing.Size(40, 24);
            this.cmdInsertFalse.TabIndex = 58;
            this.cmdInsertFalse.Text = "false";
            this.cmdInsertFalse.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsertTrue
            // 
            this.cmdInsertTrue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdInsertTrue.Location = new System.Drawing.Point(128, 16);
            this.cmdInsertTrue.Name = "cmdInsertTrue";
            this.cmdInsertTrue.Size = new System.Drawing.Size(40, 24);
            this.cmdInsertTrue.TabIndex = 57;
            this.cmdInsertTrue.Text = "true";
            this.cmdInsertTrue.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsert5
            // 
            this.cmdInsert5.Location = new System.Drawing.Point(48, 48);
            this.cmdInsert5.Name = "cmdInsert5";
            this.cmdInsert5.Size = new System.Drawing.Size(32, 24);
            this.cmdInsert5.TabIndex = 27;
            this.cmdInsert5.Text = "5";
            this.cmdInsert5.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsert6
            // 
            this.cmdInsert6.Location = new System.Drawing.Point(88, 48);
            this.cmdInsert6.Name = "cmdInsert6";
            this.cmdInsert6.Size = new System.Drawing.Size(32, 24);
            this.cmdInsert6.TabIndex = 28;
            this.cmdInsert6.Text = "6";
            this.cmdInsert6.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsert2
            // 
            this.cmdInsert2.Location = new System.Drawing.Point(48, 80);
            this.cmdInsert2.Name = "cmdInsert2";
            this.cmdInsert2.Size = new System.Drawing.Size(32, 24);
            this.cmdInsert2.TabIndex = 30;
            this.cmdInsert2.Text = "2";
            this.cmdInsert2.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsert0
            // 
            this.cmdInsert0.Location = new System.Drawing.Point(8, 112);
            this.cmdInsert0.Name = "cmdInsert0";
            this.cmdInsert0.Size = new System.Drawing.Size(32, 24);
            this.cmdInsert0.TabIndex = 32;
            this.cmdInsert0.Text = "0";
            this.cmdInsert0.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsert4
            // 
            this.cmdInsert4.Location = new System.Drawing.Point(8, 48);
            this.cmdInsert4.Name = "cmdInsert4";
            this.cmdInsert4.Size = new System.Drawing.Size(32, 24);
            this.cmdInsert4.TabIndex = 26;
            this.cmdInsert4.Text = "4";
            this.cmdInsert4.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsertPoint
            // 
            this.cmdInsertPoint.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdInsertPoint.Location = new System.Drawing.Point(88, 112);
            this.cmdInsertPoint.Name = "cmdInsertPoint";
            this.cmdInsertPoint.Size = new System.Drawing.Size(32, 24);
            this.cmdInsertPoint.TabIndex = 33;
            this.cmdInsertPoint.Text = ".";
            this.cmdInsertPoint.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsert9
            // 
            this.cmdInsert9.Location = new System.Drawing.Point(88, 16);
            this.cmdInsert9.Name = "cmdInsert9";
            this.cmdInsert9.Size = new System.Drawing.Size(32, 24);
            this.cmdInsert9.TabIndex = 25;
            this.cmdInsert9.Text = "9";
            this.cmdInsert9.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsert1
            // 
            this.cmdInsert1.Location = new System.Drawing.Point(8, 80);
            this.cmdInsert1.Name = "cmdInsert1";
            this.cmdInsert1.Size = new System.Drawing.Size(32, 24);
            this.cmdInsert1.TabIndex = 29;
            this.cmdInsert1.Text = "1";
            this.cmdInsert1.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsert3
            // 
            this.cmdInsert3.Location = new System.Drawing.Point(88, 80);
            this.cmdInsert3.Name = "cmdInsert3";
            this.cmdInsert3.Size = new System.Drawing.Size(32, 24);
            this.cmdInsert3.TabIndex = 31;
            this.cmdInsert3.Text = "3";
            this.cmdInsert3.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsert7
            // 
            this.cmdInsert7.Location = new System.Drawing.Point(8, 16);
            this.cmdInsert7.Name = "cmdInsert7";
            this.cmdInsert7.Size = new System.Drawing.Size(32, 24);
            this.cmdInsert7.TabIndex = 23;
            this.cmdInsert7.Tag = "";
            this.cmdInsert7.Text = "7";
            this.cmdInsert7.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdInsert8
            // 
            this.cmdInsert8.Location = new System.Drawing.Point(48, 16);
            this.cmdInsert8.Name = "cmdInsert8";
            this.cmdInsert8.Size = new System.Drawing.Size(32, 24);
            this.cmdInsert8.TabIndex = 24;
            this.cmdInsert8.Text = "8";
            this.cmdInsert8.Click += new System.EventHandler(this.AddToExpression);
            // 
            // cmdShowCalculatorInfo
            // 
            this.cmdShowCalculatorInfo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdShowCalculatorInfo.Location = new System.Drawing.Point(280, 496);
            this.cmdShowCalculatorInfo.Name = "cmdShowCalculatorInfo";
            this.cmdShowCalculatorInfo.Size = new System.Drawing.Size(88, 24);
            this.cmdShowCalculatorInfo.TabIndex = 22;
            this.cmdShowCalculatorInfo.Text = "Information <<";
            this.ToolTiptext.SetToolTip(this.cmdShowCalculatorInfo, "View / hide information about the calculator demonstration");
            this.cmdShowCalculatorInfo.Click += new System.EventHandler(this.cmdShowStdInfo_Click);
            // 
            // groupCalculatorInfo
            // 
            this.groupCalculatorInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.browseCalcInfo});
            this.groupCalculatorInfo.Location = new System.Drawing.Point(456, 56);
            this.groupCalculatorInfo.Name = "groupCalculatorInfo";
            this.groupCalculatorInfo.Size = new System.Drawing.Size(256, 464);
            this.groupCalculatorInfo.TabIndex = 19;
            this.groupCalculatorInfo.TabStop = false;
            this.groupCalculatorInfo.Text = "Information";
            // 
            // browseCalcInfo
            // 
            this.browseCalcInfo.ContainingControl = this;
            this.browseCalcInfo.Enabled = true;
            this.browseCalcInfo.Location = new System.Drawing.Point(8, 16);
            this.browseCalcInfo.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("browseCalcInfo.OcxState")));
            this.browseCalcInfo.Size = new System.Drawing.Size(300, 150);
            this.browseCalcInfo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 32);
            this.label1.TabIndex = 17;
            this.label1.Text = "The expression library contains various facilities, these are demonstrated in thi" +
                "s calculator application.";
            // 
            // displayResult
            // 
            this.displayResult.BorderColor = System.Drawing.SystemColors.Control;
            this.displayResult.InputEnabled = false;
            this.displayResult.Location = new System.Drawing.Point(48, 64);
            this.displayResult.Name = "displayResult";
            this.displayResult.Size = new System.Drawing.Size(232, 24);
            this.displayResult.TabIndex = 1;
            this.displayResult.Text = "display1";
            this.ToolTiptext.SetToolTip(this.displayResult, "Result of the expression");
            // 
            // displayInvalidExpression
            // 
            this.displayInvalidExpression.Enabled = false;
            this.displayInvalidExpression.ForeColor = System.Drawing.Color.Red;
            this.displayInvalidExpression.Location = new System.Drawing.Point(48, 64);
            this.displayInvalidExpression.Name = "displayInvalidExpression";
            this.displayInvalidExpression.Size = new System.Drawing.Size(232, 24);
            this.displayInvalidExpression.TabIndex = 54;
            this.displayInvalidExpression.Text = "Invalid Expression";
            this.displayInvalidExpression.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 16);
            this.label6.TabIndex = 36;
            this.label6.Text = "Result:";
            // 
            // tabRealTime
            // 
            this.tabRealTime.BackColor = System.Drawing.SystemColors.Control;
            this.tabRealTime.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.trendResults,
            this.label5,
            this.label4,
            this.label10,
            this.checkDoubleScaled,
            this.sliderRealTimeInputs,
            this.groupBox6,
            this.groupRealTimeInfo,
            this.cmdShowRealTimeInfo,
            this.label2,
            this.checkManual,
            this.cmdResetExpression,
            this.cmdUpdateExpression});
            this.tabRealTime.Location = new System.Drawing.Point(4, 22);
            this.tabRealTime.Name = "tabRealTime";
            this.tabRealTime.Size = new System.Drawing.Size(728, 374);
            this.tabRealTime.TabIndex = 1;
            this.tabRealTime.Text = "Real Time";
            this.tabRealTime.Visible = false;
            // 
            // trendResults
            // 
            this.trendResults.BorderColor = System.Drawing.SystemColors.Control;
            this.trendResults.LeftScale.MajorMarksRepeat = 10;
            this.trendResults.LeftScale.Maximum = 50;
            this.trendResults.Location = new System.Drawing.Point(112, 296);
            this.trendResults.Name = "trendResults";
            this.trendResults.Range = 5;
            this.trendResults.RightScale.MajorMarksRepeat = 10;
            this.trendResults.RightScale.Maximum = 50;
            this.trendResults.Size = new System.Drawing.Size(256, 192);
            this.trendResults.TabIndex = 52;
            this.ToolTiptext.SetToolTip(this.trendResults, "Input and output channels");
            legendInput11.LineColor = System.Drawing.Color.Tomato;
            legendInput11.Width = 2;
            legendInput21.LineColor = System.Drawing.Color.SteelBlue;
            legendInput21.Width = 2;
            legendOutput1.LineColor = System.Drawing.Color.OliveDrab;
            legendOutput1.Width = 2;
            this.trendResults.Traces = new CyveDex.Controls.TraceCollection(new CyveDex.Controls.Trace[] {
                                    legendInput11,
                                    legendInput21,
                                    legendOutput1});
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Green;
            this.label5.Location = new System.Drawing.Point(88, 280);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.TabIndex = 20;
            this.label5.Text = "Output";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(48, 280);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 16);
            this.label4.TabIndex = 19;
            this.label4.Text = "Input2";
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.OrangeRed;
            this.label10.Location = new System.Drawing.Point(8, 280);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 16);
            this.label10.TabIndex = 51;
            this.label10.Text = "Input1";
            // 
            // checkDoubleScaled
            // 
            this.checkDoubleScaled.Location = new System.Drawing.Point(112, 496);
            this.checkDoubleScaled.Name = "checkDoubleScaled";
            this.checkDoubleScaled.Size = new System.Drawing.Size(96, 16);
            this.checkDoubleScaled.TabIndex = 50;
            this.checkDoubleScaled.Text = "Output × 0.5";
            this.ToolTiptext.SetToolTip(this.checkDoubleScaled, "Scale the output by 0.5");
            this.checkDoubleScaled.CheckedChanged += new System.EventHandler(this.checkDoubleScaled_CheckedChanged);
            // 
            // sliderRealTimeInputs
            // 
            this.sliderRealTimeInputs.BorderColor = System.Drawing.SystemColors.Control;
            this.sliderRealTimeInputs.Location = new System.Drawing.Point(8, 296);
            this.sliderRealTimeInputs.Name = "sliderRealTimeInputs";
            OutputSliderNeedle.Color = System.Drawing.Color.OliveDrab;
            OutputSliderNeedle.FillColor = System.Drawing.Color.Green;
            OutputSliderNeedle.Finish = 0.95F;
            OutputSliderNeedle.Start = 0.35F;
            OutputSliderNeedle.Style = CyveDex.Controls.SliderNeedleStyles.Channel;
            SliderNeedleInput1.Color = System.Drawing.Color.Tomato;
            SliderNeedleInput1.FillColor = System.Drawing.Color.Tomato;
            SliderNeedleInput1.Finish = 0.7F;
            SliderNeedleInput1.Start = 0.475F;
            SliderNeedleInput2.FillColor = System.Drawing.Color.Green;
            SliderNeedleInput2.Finish = 0.925F;
            SliderNeedleInput2.Start = 0.7F;
            this.sliderRealTimeInputs.Needles = new CyveDex.Controls.SliderNeedleCollection(new CyveDex.Controls.SliderNeedle[] {
                                    OutputSliderNeedle,
                                    SliderNeedleInput1,
                                    SliderNeedleInput2});
            this.sliderRealTimeInputs.Scale.AutoAdjust = false;
            this.sliderRealTimeInputs.Scale.Maximum = 50;
            this.sliderRealTimeInputs.Scale.Position = 0.35F;
            this.sliderRealTimeInputs.Size = new System.Drawing.Size(96, 192);
            this.sliderRealTimeInputs.TabIndex = 48;
            this.ToolTiptext.SetToolTip(this.sliderRealTimeInputs, "Input and output channels");
            this.sliderRealTimeInputs.UseSourceFormat = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox7,
            this.ListRealTimeExpressions,
            this.textExpressionRealTime,
            this.cmdUpdateRealTimeExpression});
            this.groupBox6.Location = new System.Drawing.Point(8, 48);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(360, 232);
            this.groupBox6.TabIndex = 47;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Expressions";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblFunctionArgumentsRealTime,
            this.lblFunctionDescRealTime,
            this.cmdInsertFunction2,
            this.lstFunctionsRealTime,
            this.lstFunctiongroupsRealTime});
            this.groupBox7.Location = new System.Drawing.Point(8, 112);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(344, 112);
            this.groupBox7.TabIndex = 50;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Functions";
            // 
            // lblFunctionArgumentsRealTime
            // 
            this.lblFunctionArgumentsRealTime.Location = new System.Drawing.Point(8, 88);
            this.lblFunctionArgumentsRealTime.Name = "lblFunctionArgumentsRealTime";
            this.lblFunctionArgumentsRealTime.Size = new System.Drawing.Size(240, 16);
            this.lblFunctionArgumentsRealTime.TabIndex = 4;
            this.lblFunctionArgumentsRealTime.Text = "label7";
            this.ToolTiptext.SetToolTip(this.lblFunctionArgumentsRealTime, "Function arguments");
            // 
            // lblFunctionDescRealTime
            // 
            this.lblFunctionDescRealTime.Location = new System.Drawing.Point(8, 72);
            this.lblFunctionDescRealTime.Name = "lblFunctionDescRealTime";
            this.lblFunctionDescRealTime.Size = new System.Drawing.Size(240, 16);
            this.lblFunctionDescRealTime.TabIndex = 3;
            this.lblFunctionDescRealTime.Text = "label7";
            this.ToolTiptext.SetToolTip(this.lblFunctionDescRealTime, "Function description");
            // 
            // cmdInsertFunction2
            // 
            this.cmdInsertFunction2.Location = new System.Drawing.Point(264, 80);
            this.cmdInsertFunction2.Name = "cmdInsertFunction2";
            this.cmdInsertFunction2.Size = new System.Drawing.Size(72, 24);
            this.cmdInsertFunction2.TabIndex = 2;
            this.cmdInsertFunction2.Text = "Insert";
            this.ToolTiptext.SetToolTip(this.cmdInsertFunction2, "Insert the currently seleted function into the expression");
            this.cmdInsertFunction2.Click += new System.EventHandler(this.cmdInsertFunctionRealTime_Click);
            // 
            // lstFunctionsRealTime
            // 
            this.lstFunctionsRealTime.ItemHeight = 14;
            this.lstFunctionsRealTime.Location = new System.Drawing.Point(112, 16);
            this.lstFunctionsRealTime.Name = "lstFunctionsRealTime";
            this.lstFunctionsRealTime.Size = new System.Drawing.Size(224, 46);
            this.lstFunctionsRealTime.Sorted = true;
            this.lstFunctionsRealTime.TabIndex = 1;
            this.ToolTiptext.SetToolTip(this.lstFunctionsRealTime, "Functions");
            this.lstFunctionsRealTime.DoubleClick += new System.EventHandler(this.cmdInsertRealTimeFunction_Click);
            this.lstFunctionsRealTime.SelectedIndexChanged += new System.EventHandler(this.lstFunctionsRealTime_SelectedIndexChanged);
            // 
            // lstFunctiongroupsRealTime
            // 
            this.lstFunctiongroupsRealTime.ItemHeight = 14;
            this.lstFunctiongroupsRealTime.Items.AddRange(new object[] {
            "All"});
            this.lstFunctiongroupsRealTime.Location = new System.Drawing.Point(8, 16);
            this.lstFunctiongroupsRealTime.Name = "lstFunctiongroupsRealTime";
            this.lstFunctiongroupsRealTime.Size = new System.Drawing.Size(96, 46);
            this.lstFunctiongroupsRealTime.Sorted = true;
            this.lstFunctiongroupsRealTime.TabIndex = 0;
            this.ToolTiptext.SetToolTip(this.lstFunctiongroupsRealTime, "List of functions groups");
            this.lstFunctiongroupsRealTime.SelectedIndexChanged += new System.EventHandler(this.lstFunctiongroupsRealTime_SelectedIndexChanged);
            // 
            // ListRealTimeExpressions
            // 
            this.ListRealTimeExpressions.ItemHeight = 14;
            this.ListRealTimeExpressions.Location = new System.Drawing.Point(8, 48);
            this.ListRealTimeExpressions.Name = "ListRealTimeExpressions";
            this.ListRealTimeExpressions.Size = new System.Drawing.Size(336, 60);
            this.ListRealTimeExpressions.TabIndex = 47;
            this.ToolTiptext.SetToolTip(this.ListRealTimeExpressions, "Select an expression to be displayed below");
            this.ListRealTimeExpressions.SelectedIndexChanged += new System.EventHandler(this.ListRealTimeExpressions_SelectedIndexChanged);
            // 
            // textExpressionRealTime
            // 
            this.textExpressionRealTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.textExpressionRealTime.HideSelection = false;
            this.textExpressionRealTime.Location = new System.Drawing.Point(8, 16);
            this.textExpressionRealTime.Name = "textExpressionRealTime";
            this.textExpressionRealTime.Size = new System.Drawing.Size(256, 20);
            this.textExpressionRealTime.TabIndex = 48;
            this.textExpressionRealTime.Text = "textBox1";
            this.ToolTiptext.SetToolTip(this.textExpressionRealTime, "The expression being evaluated");
            this.textExpressionRealTime.TextChanged += new System.EventHandler(this.textExpressionRealTime_TextChanged);
            // 
            // cmdUpdateRealTimeExpression
            // 
            this.cmdUpdateRealTimeExpression.Enabled = false;
            this.cmdUpdateRealTimeExpression.Location = new System.Drawing.Point(272, 16);
            this.cmdUpdateRealTimeExpression.Name = "cmdUpdateRealTimeExpression";
            this.cmdUpdateRealTimeExpression.Size = new System.Drawing.Size(72, 24);
            this.cmdUpdateRealTimeExpression.TabIndex = 48;
            this.cmdUpdateRealTimeExpression.Text = "Update";
            this.ToolTiptext.SetToolTip(this.cmdUpdateRealTimeExpression, "Update the real time expression.");
            this.cmdUpdateRealTimeExpression.Click += new System.EventHandler(this.cmdUpdateExpression_Click);
            // 
            // groupRealTimeInfo
            // 
            this.groupRealTimeInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.browseRealTimeInfo});
            this.groupRealTimeInfo.Location = new System.Drawing.Point(376, 8);
            this.groupRealTimeInfo.Name = "groupRealTimeInfo";
            this.groupRealTimeInfo.Size = new System.Drawing.Size(272, 280);
            this.groupRealTimeInfo.TabIndex = 16;
            this.groupRealTimeInfo.TabStop = false;
            this.groupRealTimeInfo.Text = "Information";
            // 
            // browseRealTimeInfo
            // 
            this.browseRealTimeInfo.ContainingControl = this;
            this.browseRealTimeInfo.Enabled = true;
            this.browseRealTimeInfo.Location = new System.Drawing.Point(-14, 65);
            this.browseRealTimeInfo.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("browseRealTimeInfo.OcxState")));
            this.browseRealTimeInfo.Size = new System.Drawing.Size(300, 150);
            this.browseRealTimeInfo.TabIndex = 1;
            // 
            // cmdShowRealTimeInfo
            // 
            this.cmdShowRealTimeInfo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdShowRealTimeInfo.Location = new System.Drawing.Point(280, 496);
            this.cmdShowRealTimeInfo.Name = "cmdShowRealTimeInfo";
            this.cmdShowRealTimeInfo.Size = new System.Drawing.Size(88, 24);
            this.cmdShowRealTimeInfo.TabIndex = 15;
            this.cmdShowRealTimeInfo.Text = "Information <<";
            this.ToolTiptext.SetToolTip(this.cmdShowRealTimeInfo, "View / hide information about the real time expression demonstration");
            this.cmdShowRealTimeInfo.Click += new System.EventHandler(this.cmdShowRealTimeInfo_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(352, 40);
            this.label2.TabIndex = 7;
            this.label2.Text = "The expression library contains a set of functions for handling real time data. T" +
                "his demo shows two input channels which are passed through an expression and the" +
                " result displayed.";
            // 
            // checkManual
            // 
            this.checkManual.Location = new System.Drawing.Point(8, 496);
            this.checkManual.Name = "checkManual";
            this.checkManual.Size = new System.Drawing.Size(96, 16);
            this.checkManual.TabIndex = 21;
            this.checkManual.Text = "Manual Input";
            this.ToolTiptext.SetToolTip(this.checkManual, "Confiugre the inputs to be configured automatically or manually");
            this.checkManual.CheckedChanged += new System.EventHandler(this.checkManual_checkedChanged);
            // 
            // cmdResetExpression
            // 
            this.cmdResetExpression.Location = new System.Drawing.Point(216, 224);
            this.cmdResetExpression.Name = "cmdResetExpression";
            this.cmdResetExpression.Size = new System.Drawing.Size(72, 24);
            this.cmdResetExpression.TabIndex = 25;
            this.cmdResetExpression.Text = "Reset";
            this.ToolTiptext.SetToolTip(this.cmdResetExpression, "Reset the current expression");
            this.cmdResetExpression.Click += new System.EventHandler(this.ListRealTimeExpressions_SelectedIndexChanged);
            // 
            // cmdUpdateExpression
            // 
            this.cmdUpdateExpression.Location = new System.Drawing.Point(296, 224);
            this.cmdUpdateExpression.Name = "cmdUpdateExpression";
            this.cmdUpdateExpression.Size = new System.Drawing.Size(72, 24);
            this.cmdUpdateExpression.TabIndex = 24;
            this.cmdUpdateExpression.Text = "Update";
            this.ToolTiptext.SetToolTip(this.cmdUpdateExpression, "Update the current expression");
            this.cmdUpdateExpression.Click += new System.EventHandler(this.cmdUpdateExpression_Click);
            // 
            // ExpressionDemo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(776, 606);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cmdClose,
            this.tabControl});
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.MinimumSize = new System.Drawing.Size(412, 635);
            this.Name = "ExpressionDemo";
            this.Text = "CyveDex Expressions Library Demonstration";
            this.Resize += new System.EventHandler(this.Demo_Resize);
            this.Load += new System.EventHandler(this.ExpressionDemo_Load);
            this.Activated += new System.EventHandler(this.ExpressionDemo_Activated);
            this.tabControl.ResumeLayout(false);
            this.tabCalculator.ResumeLayout(false);
            this.groupExpressionProperties.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupCalculatorInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browseCalcInfo)).EndInit();
            this.tabRealTime.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupRealTimeInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browseRealTimeInfo)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        // The main entry point for the application.
        [STAThread]
        static void Main()
        {
            // Create the application context.
            context = new ApplicationContext();
            // Add a handler so we know when we are created.
            Application.Idle += new EventHandler(AppIdle);
            // Create the splash form.
            splashForm = new SplashForm();
            // Ensure the window is not visible to the user.
            splashForm.Size = new Size(1, 1);
            // The splash is shown while still 1 by 1 pixels, and is sized from its first child
            // control only after Show.
            splashForm.Show();
            // Resize the form to make it visible.
            splashForm.Size = splashForm.Controls[0].Size;
            // Get the handle of the form and determine the screen area.
            Screen screen = Screen.FromControl(splashForm);
            // Centre the form in the middle of the working area.
            splashForm.Left = (screen.WorkingArea.Width / 2) - (splashForm.Width / 2);
            // Centres against the working-area size. For example, a width of 1920 and a splash 400
            // wide give Left = 960 - 200 = 760.
            splashForm.Top = (screen.WorkingArea.Height / 2) - (splashForm.Height / 2);
            // Run the demonstration.
            Application.Run(context);
        }

        // An idle starting event handler, creates the demonstration form and closes the splash screen.
        protected static void AppIdle(object sender, EventArgs e)
        {
            // Application.Run starts with no main form, so the message loop idles. On the first
            // idle this branch builds the demo and assigns it as MainForm, and the context then
            // ends the loop when that form closes.
            if (context.MainForm == null)
            {
                // We only want to do this once, we can never be sure when the idle handler is called.
                Application.Idle -= new EventHandler(AppIdle);
                // Prepare to record the start time.
                int current = Environment.TickCount;
                // Construct a new instance of the demonstration.
                context.MainForm = new ExpressionDemo();
                // Determine how we long we have been running.
                int adjusted = (2000 - (Environment.TickCount - current));
                // Show the new instance.
                context.MainForm.Show();
                // If we need to wait then do it now.
                if (adjusted > 0) { System.Threading.Thread.Sleep(adjusted); }
                // Close the splash.
                splashForm.Close();
                // Cleared so the closed splash is not referenced again.
                splashForm = null;
            }
        }

        /// <summary>
        /// Runs the layout and one calculator evaluation once the form loads, so the result display
        /// shows a value for the starting inputs before any user action.
        /// </summary>
        private void ExpressionDemo_Load(object sender, EventArgs e)
        {
            // Size the demonstration.
            Demo_Resize(null, null);
            // Update the expression evaluation.
            textExpression_Update(null, null);
        }

        /// <summary>
        /// Resize the grid and the information area.
        /// </summary>
        protected override void Demo_Resize(object sender, EventArgs e)
        {
            // When the base form's information flag is off, the height is pinned to
            // MinimumSize.Height (635), so only the width follows the user.
            if (!bDisplayInfo)
            {
                this.Height = this.MinimumSize.Height;
            }
            // The tab control fills the client width less 25 pixels, and the Close button sits 10
            // pixels under its bottom-right corner.
            tabControl.Width            = this.Width - 25;
            tabControl.Height           = this.Height - 55 - cmdClose.Height;
            cmdClose.Left               = tabControl.Left + tabControl.Width - cmdClose.Width;
            cmdClose.Top                = tabControl.Top + tabControl.Height + 10;
            // The panel is laid out only when the tab is wider than the panel's current left edge.
            // After the first pass Left is 376; for example, a tab width of 751 gives a panel
            // width of 751 - 376 - 15 = 360.
            if (tabControl.Width > groupCalculatorInfo.Left) {
                groupCalculatorInfo.Top = 8;
                groupCalculatorInfo.Left= 376;
                groupCalculatorInfo.Width   = tabControl.Width - groupCalculatorInfo.Left - 15;
                groupCalculatorInfo.Height  = tabControl.Height - groupCalculatorInfo.Top - 35;
                browseCalcInfo.Width        = groupCalculatorInfo.Width - 15;
                browseCalcInfo.Height       = groupCalculatorInfo.Height - 25;
                // The real-time information group and browser, and the properties group and grid,
                // are passed to MatchControlAspect with the calculator's group and browser as the
                // second argument, since these panels share the same screen area.
                CyveDex.Demonstrations.DemoForm.MatchControlAspect(groupRealTimeInfo,groupCalculatorInfo);
                CyveDex.Demonstrations.DemoForm.MatchControlAspect(browseRealTimeInfo,browseCalcInfo);
                CyveDex.Demonstrations.DemoForm.MatchControlAspect(groupExpressionProperties,groupCalculatorInfo);
                CyveDex.Demonstrations.DemoForm.MatchControlAspect(propertiesExpression,browseCalcInfo);
            }
        }

		// CmdShowProperties_Click shows and hides the expression's Properties area.

		private void CmdShowProperties_Click(object sender, System.EventArgs e)
		{
            // The button text doubles as its state: "Properties >>" means the grid is hidden.
            // Opening it hides the calculator information and marks the group's Tag as "Visible",
            // which UpdateInformationButtonLabels checks.
            if (cmdShowProperties.Text == "Properties >>")
            {
                groupCalculatorInfo.Visible = false;
                groupExpressionProperties.Visible = true;
                groupExpressionProperties.Tag = "Visible";
                cmdShowProperties.Text = "Properties <<"; 
				cmdShowCalculatorInfo.Text = "Information >>";
                HideShowInforArea(true, cmdShowProperties);
            }
            else
            {
                // Clearing the Tag before hiding tells UpdateInformationButtonLabels that the
                // properties panel no longer owns the shared area.
                groupExpressionProperties.Tag = "";
                HideShowInforArea(false, cmdShowProperties);
            }
		}

        // UpdateInformationButtonLabels ensures select button displays the correct text.

        protected override void UpdateInformationButtonLabels(string label, Button button)
        {
            // "Information <<" is the open state. While the properties panel is marked Visible,
            // its button keeps "Properties <<" and the calculator information button is not
            // touched; otherwise the calculator information button takes the label.
            if (label == "Information <<")
            {
                if (button != null && button.Text.StartsWith("Properties"))
                {
					if (button.Text == "Properties <<" && button == cmdShowProperties)
					{
						cmdShowCalculatorInfo.Text = "Information >>";
					}
                }
                // Tag is set to "" in the designer and is only ever assigned strings here, so
                // ToString always has a value to compare.
                if (groupExpressionProperties.Tag.ToString() == "Visible")
                {
                    cmdShowProperties.Text = "Properties <<"; 
                }
                else
                {
                    cmdShowCalculatorInfo.Text = label;
                }
            }
            else
            {
                // On close, both calculator buttons return to their ">>" forms together.
                cmdShowProperties.Text = "Properties >>";
                cmdShowCalculatorInfo.Text = label;
            }
            // The real-time tab has only one panel, so its button always mirrors the label.
            cmdShowRealTimeInfo.Text = label;
        }

        // cmdShowRealTimeInfo_Click shows and hides the demonstration's Information area.

        private void cmdShowRealTimeInfo_Click(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            // The button's own text chooses the direction: ">>" opens the area, and anything else
            // closes it.
            HideShowInforArea(button.Text == "Information >>");
        }
		// cmdShowStdInfo_Click shows and hides the demonstration's Information area.

		private void cmdShowStdInfo_Click(object sender, System.EventArgs e)
		{
			// Opening the information panel hides the properties grid and clears its Tag, because
			// both panels occupy the same region.
			if (cmdShowCalculatorInfo.Text == "Information >>") 
			{
				groupCalculatorInfo.Visible = true;
				groupExpressionProperties.Visible = false;
				groupExpressionProperties.Tag = "";
				cmdShowCalculatorInfo.Text = "Information <<";
				cmdShowProperties.Text = "Properties >>"; 
				HideShowInforArea(true);
			}
			else HideShowInforArea(false);
		}
        #endregion

        #region Private Calc Expression Methods and Associated Handlers
        // AddToExpression displays the selected symbol or function to the expression.

        private void AddToExpression(object sender, System.EventArgs e)
        {
            // Serves every number and operator button. The Tag gives padded text, such as " × "
            // with surrounding spaces; an empty or missing Tag, as on the digit and true/false
            // buttons, falls back to the caption, so "7" is inserted as is.
            string sInsert;
            Button button = (Button)sender;
            sInsert = (string)button.Tag;
            if (sInsert == null || sInsert == "")
            {
                this.AddToExpression(button.Text, textExpressionCalc);
            }
            else
            {
                this.AddToExpression(sInsert, textExpressionCalc);
            }
        }

        // lstFunctionsCalc_SelectedIndexChanged handles the events generated by changing selection by the user.

        private void lstFunctionsCalc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedItem is null when the list is cleared by a group change; the labels are then
            // left alone.
            ExpressionFunction functionSelected = (ExpressionFunction)lstFunctionsCalc.SelectedItem;
            if (functionSelected == null) { return; }
            lblFunctionDescCalc.Text = functionSelected.Description;
            lblFunctionArgumentsCalc.Text = functionSelected.Name + " " + functionSelected.Arguments;
        }

        // lstFunctiongroupsCalc_SelectedIndexChanged controls the display of two lists - one displays the function groups and this method ensures the chosen subset is
        // displayed within the second list.

        private void lstFunctiongroupsCalc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The calculator and real-time tabs share selectExprFunctionGroup but pass their own
            // pair of list boxes.
            selectExprFunctionGroup(functions, lstFunctiongroupsCalc, lstFunctionsCalc);
        }

        // cmdInsertFunction_Click appends the chosen function to the current expression adjacent to the cursor position.

        private void cmdInsertFunction_Click(object sender, System.EventArgs e)
        {
            // Inserts the function name, a space and its argument text from the selected entry, at
            // the caret of the calculator text box.
            ExpressionFunction functionSelected = (ExpressionFunction)lstFunctionsCalc.SelectedItem;
            this.AddFunctionToExpr(functionSelected.Name + " " + functionSelected.Arguments, textExpressionCalc);
        }

        // cmdInsertRealTimeFunction_Click appends the chosen function to the current real time expression adjacent to the cursor position.

        private void cmdInsertRealTimeFunction_Click(object sender, System.EventArgs e)
        {
            ExpressionFunction functionSelected = (ExpressionFunction)lstFunctionsRealTime.SelectedItem;
            this.AddFunctionToExpr(functionSelected.Name + " " + functionSelected.Arguments, textExpressionRealTime);
        }

        // textExpression_Update recalculates the expression result.

        private void textExpression_Update(object sender, System.EventArgs e)
        {
            // The visibility flags are set before evaluating, so a failure in either Connect or
            // reading Value ends with the invalid display shown instead.
            try
            {
                displayInvalidExpression.Visible = false;
                displayResult.Visible = true;
                calcExpression.Text = textExpressionCalc.Text;
                // Tell the expression is has connect.
                calcExpression.Connect();
                // The value is copied explicitly, so the display is current even when Auto
                // Calculate has detached it from the expression.
                displayResult.Value = calcExpression.Value;
            }
            catch (Exception)
            {
                // An expression is cocked up somewhere - tell the operator.
                displayInvalidExpression.Visible = true;
                displayResult.Visible = false;
            }
            // Always ensure the focus stays on the text expression.
            textExpressionCalc.Focus();
            // This runs after evaluation, so any text change raised during the update cannot leave
            // the Update button enabled.
            cmdEvaluateCalcExpression.Enabled = false;
        }
        
        // textExpression_KeyPress handles a RETURN key pressed over the expression text box.

        private void textExpression_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter arrives as '\r' in KeyPress, and it evaluates just like the Update button.
            if(e.KeyChar == '\r')
            {
                this.textExpression_Update(sender, e);
            }
        }
		 
        // cmdInsertChannel_Click adds the selected channel to the expression adjacent to the cursor position.

		private void cmdInsertChannel_Click(object sender, System.EventArgs e)
		{
			// Nothing is inserted when no channel is selected. The name is inserted as listed, so
			// it matches the server child name.
			if (lstChannels.SelectedItem != null)
				this.AddToExpression((string)lstChannels.SelectedItem, textExpressionCalc);
        }

        /// <summary>
        /// Only Text changes are handled, and other property names are ignored. The path matters
        /// when the text is edited through the property grid rather than the text box.
        /// </summary>
        private void calcExpression_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Text":
                    // A text that cannot be read swaps the result for the invalid-expression
                    // display, as Update does.
                    try
                    {
                        this.calcExpression.Connect();
                        displayInvalidExpression.Visible = false;
                        displayResult.Visible = true;
                    }
                    catch (Exception)
                    {
                        displayInvalidExpression.Visible = true;
                        displayResult.Visible = false;
                    }
                    // Copies the expression's text back into the text box so both show the same
                    // formula after a property-grid edit.
                    this.textExpressionCalc.Text = this.calcExpression.Text;
                    break;
            }
        }
        #endregion

        #region Private RealTime Expression Methods and Associated Handlers
        // BuildRealTimeListExpressions builds the list of real time expressions.
        
        private void BuildRealTimeListExpressions()
        {
            // Adds the Calculation objects themselves, so the list box shows each object's string
            // form. Setting index 0 raises SelectedIndexChanged, which loads the first formula.
            IEnumerator eo = RealTimeExpressions.GetEnumerator();
            while (eo.MoveNext())
                ListRealTimeExpressions.Items.Add(eo.Current);
            ListRealTimeExpressions.SelectedIndex = 0;
        }

        // ListRealTimeExpressions handles the change in selection of the real time expression.

        private void ListRealTimeExpressions_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The Reset button is also wired here; because the sender is ignored, Reset reloads
            // the selected entry's formula and discards edits.
            Calculation calculation = (Calculation)ListRealTimeExpressions.SelectedItem;
            textExpressionRealTime.Text = calculation.Expressiontext;
            Expression expression = (Expression)realTimeConfig.Children.GetObject("RealTimeExpression");
            expression.Text = calculation.Expressiontext;
            expression.Connect();
            cmdUpdateRealTimeExpression.Enabled = false;
            // Setting Checked to its current value raises no CheckedChanged, so the handler is
            // called directly to keep the output formula in step.
            checkDoubleScaled.Checked = calculation.ScaleDoubled;
            checkDoubleScaled_CheckedChanged(null,null);
        }

        // cmdUpdateExpression_Click configures a new real time expression after the cmdUpdateExpression is pressed.

        private void cmdUpdateExpression_Click(object sender, System.EventArgs e)
        {
            // Serves both Update buttons on the real-time tab. The previous text is saved so a bad
            // formula can be rolled back.
            Expression expression = (Expression)realTimeConfig.Children.GetObject("RealTimeExpression");
            string previousText = expression.Text;
            try
            {
                expression.Text = textExpressionRealTime.Text;
                expression.Connect();
                cmdUpdateRealTimeExpression.Enabled = false;
            }
            catch (Exception)
            {
                // A text that cannot be read is not taken: the previous expression keeps running
                // and Update stays enabled.
                expression.Text = previousText;
                expression.Connect();
            }
        }

        // checkManual_checkedChanged configures, manually or otherwise, the inputs to the expression.
        
        private void checkManual_checkedChanged(object sender, System.EventArgs e)
        {
            // In automatic mode, needles 1 and 2 read from the sine waves and are drawn in channel
            // style. In manual mode their source is removed and they become draggable, so the
            // user's value goes to the Input1 and Input2 destinations.
            if (!checkManual.Checked)
            {
                // User is no long controlling the inputs, set the sources to the expression's sinusoidal inputs.
                sliderRealTimeInputs.Needles[1].SourceChannel = (CyveDex.Channels.Channel)realTimeConfig.Children.GetObject("Input1SineWave");
                sliderRealTimeInputs.Needles[2].SourceChannel = (CyveDex.Channels.Channel)realTimeConfig.Children.GetObject("Input2SineWave");
                sliderRealTimeInputs.Needles[ 1].Style = CyveDex.Controls.SliderNeedleStyles.Channel;
                sliderRealTimeInputs.Needles[ 2].Style = CyveDex.Controls.SliderNeedleStyles.Channel;
            }
            else
            {
                // User is now controlling the inputs, nullify the source.
                sliderRealTimeInputs.Needles[1].SourceChannel = null;
                sliderRealTimeInputs.Needles[2].SourceChannel = null;
                sliderRealTimeInputs.Needles[ 1].Style = CyveDex.Controls.SliderNeedleStyles.Manual;
                sliderRealTimeInputs.Needles[ 2].Style = CyveDex.Controls.SliderNeedleStyles.Manual;
            }
        }

        // The TabControl tracker has been changed.
        
        private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Ensure the value inside the expression text box is selected effectively placing the cursor focus in there.
            if (this.tabControl.SelectedTab == this.tabCalculator)
            {
                // Only the calculator box also takes focus; the real-time box just has its text
                // selected.
                textExpressionCalc.SelectAll();
                textExpressionCalc.Focus();
            }
            else if (this.tabControl.SelectedTab == this.tabRealTime)
            {
                textExpressionRealTime.SelectAll();
            }
        }

        // cmdClose_Click closes the demonstration tidying internal classes.
       
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			// The server fields are cleared after the close request, so nothing in this form keeps
			// them reachable afterwards.
			this.Close();
			realTimeConfig = null;
			channelsConfig = null;
		}
        #endregion

        private void ExpressionDemo_Activated(object sender, System.EventArgs e)
        {
            if (!demoActivated) {
                this.textExpressionCalc.Focus();
                this.textExpressionCalc.SelectAll();
                demoActivated = true;
            }
        }

        // Whether to automatically evaluate a calculator expression when the inputs change.
        private void checkEvaluate_checkedChanged(object sender, EventArgs e)
        {
            // Binding the display to the expression makes it follow the expression's value.
            // Unbinding leaves it showing the value last copied in by textExpression_Update.
            if (checkEvaluate.Checked)
            {
                displayResult.SourceChannel = calcExpression;
            }
            else
            {
                displayResult.SourceChannel = null;
            }
        }

        /// <summary>
        /// Wired to the real-time Insert button; the list's double-click uses
        /// cmdInsertRealTimeFunction_Click, which does the same.
        /// </summary>
        private void cmdInsertFunctionRealTime_Click(object sender, System.EventArgs e)
        {
            ExpressionFunction functionSelected = (ExpressionFunction)lstFunctionsRealTime.SelectedItem;
            this.AddFunctionToExpr(functionSelected.Name + " " + functionSelected.Arguments, textExpressionRealTime);
        }

        /// <summary>
        /// Reloads the real-time function list for the chosen group, as the calculator handler does
        /// for its own lists.
        /// </summary>
        private void lstFunctiongroupsRealTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            selectExprFunctionGroup(functions, lstFunctiongroupsRealTime, lstFunctionsRealTime);
        }

        /// <summary>
        /// A null selection, as when the list is refilled, leaves the labels unchanged.
        /// </summary>
        private void lstFunctionsRealTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ExpressionFunction functionSelected = (ExpressionFunction)lstFunctionsRealTime.SelectedItem;
            if (functionSelected == null) { return; }
            lblFunctionDescRealTime.Text = functionSelected.Description;
            lblFunctionArgumentsRealTime.Text = functionSelected.Name + " " + functionSelected.Arguments;
        }

        // checkDoubleScaled_CheckedChanged implements the double scaling of the expression output.
        
        private void checkDoubleScaled_CheckedChanged(object sender, System.EventArgs e)
        {
            // The output refers to the other child by its name, RealTimeExpression. Each input is
            // limited to 0 to 50, so a sum can reach 100; halving maps, for example, 80 to 40,
            // which fits the slider and trend scales whose maximum is 50.
            Expression expression = (Expression)realTimeConfig.Children.GetObject("OutputExpression");
            // A missing child simply skips the update, so this is safe to call before
            // OutputExpression is added.
            if (expression != null)
            {
                if (checkDoubleScaled.Checked)
                {
                    expression.Text = "RealTimeExpression/2";
                } 
                else
                {
                    expression.Text = "RealTimeExpression";
                }
                expression.Connect();
            }
        }

        /// <summary>
        /// Also fires when a function is inserted or when a list selection loads a formula; the
        /// latter case is reset at once by the selection handler.
        /// </summary>
        private void textExpressionRealTime_TextChanged(object sender, System.EventArgs e)
        {
            // If the update expression button is disabled, reenable it for the user to press.
            if (cmdUpdateRealTimeExpression.Enabled == false) { cmdUpdateRealTimeExpression.Enabled = true; }
        }

        /// <summary>
        /// Any edit, whether typed, from a button, or copied back from the expression, marks the
        /// calculator result as stale until Update or Enter re-evaluates it.
        /// </summary>
        private void textExpression_TextChanged(object sender, System.EventArgs e)
        {
            cmdEvaluateCalcExpression.Enabled = true;
        }
	}
}
