/*
 * Shows a read-only window of signal-source settings and source capabilities, taken from a shared
 * parameter dictionary, and keeps each value label in step with its parameter. The constructor
 * builds the controls, looks up the parameters by key, subscribes to their ValueChanged events,
 * and then fills every label once. Each event handler posts its label update to the form's thread
 * through ControlsHelper.SafeBeginInvoke. Closing the form unsubscribes the same handlers. The
 * capability group is filled only while the source state parameter exists and equals
 * SourceMode.Connect; otherwise it shows "---".
 */
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.SA.Application.Controls;

namespace Agilent.SA.Application.SourceControlWindows

{
    /// <summary>
    /// A modal-style dialog derived from DialogBase. Enter and Escape close it, the Close button
    /// returns DialogResult.OK, and Return only logs to the console.
    /// </summary>
    public class EscShowSetup : DialogBase
    {
        //-------------------------------------------------------------------------
        public EscShowSetup(IDataDictionary state)
        //-------------------------------------------------------------------------
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            // m_data has to be stored before InitializeDisplayObjects, which reads every parameter
            // from it.
            m_data = state;

            // The fields must be filled before ConnectEvents, which dereferences them. Events are
            // wired before the first fill, so a change that arrives during SetParameters still
            // reaches its handler and is not lost between the read and the subscription.
            InitializeDisplayObjects();

            ConnectEvents();

            SetParameters();
        }

        //-------------------------------------------------------------------------
        protected override void OnClosing(CancelEventArgs e)
        //-------------------------------------------------------------------------
        {
            // This removes every handler ConnectEvents added, so later parameter changes no longer
            // post updates to this form after it closes.
            DisconnectEvents();
            base.OnClosing(e);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out two group boxes. Every value label starts as "---" until SetParameters or a
        /// handler writes it. label1 and label2 hold the source frequency and amplitude relations
        /// as fixed text; this dialog shows them but never computes them.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelAnlStpFreqValue = new System.Windows.Forms.Label();
            this.labelAnlStrtFreqValue = new System.Windows.Forms.Label();
            this.labelAmptdValue = new System.Windows.Forms.Label();
            this.labelPwrSwpValue = new System.Windows.Forms.Label();
            this.labelFreqOffstValue = new System.Windows.Forms.Label();
            this.labelAmptdOffsetValue = new System.Windows.Forms.Label();
            this.labelTriggerValue = new System.Windows.Forms.Label();
            this.labelTracePointValue = new System.Windows.Forms.Label();
            this.labelMulDenValue = new System.Windows.Forms.Label();
            this.labelMulNumValue = new System.Windows.Forms.Label();
            this.labelSrcStpAmptdValue = new System.Windows.Forms.Label();
            this.labelSrcStrtAmptdValue = new System.Windows.Forms.Label();
            this.labelSrcStpFreqValue = new System.Windows.Forms.Label();
            this.labelSrcStrtFreqValue = new System.Windows.Forms.Label();
            this.labelSrcStpAmptd = new System.Windows.Forms.Label();
            this.labelSrcStrtAmptd = new System.Windows.Forms.Label();
            this.labelSrcStpFreq = new System.Windows.Forms.Label();
            this.labelSrcStrtFreq = new System.Windows.Forms.Label();
            this.labelAnlStpFreq = new System.Windows.Forms.Label();
            this.labelAnlStrtFreq = new System.Windows.Forms.Label();
            this.labelPwrSwp = new System.Windows.Forms.Label();
            this.labelAmptdOffset = new System.Windows.Forms.Label();
            this.labelAmptd = new System.Windows.Forms.Label();
            this.labelFreqOffset = new System.Windows.Forms.Label();
            this.labelTrigger = new System.Windows.Forms.Label();
            this.labelTracePoint = new System.Windows.Forms.Label();
            this.labelMulDen = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelMulNum = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelSrcMaxPointValue = new System.Windows.Forms.Label();
            this.labelSrcMaxPoint = new System.Windows.Forms.Label();
            this.labelSrcRvrCpbValue = new System.Windows.Forms.Label();
            this.labelSrcRvrCpb = new System.Windows.Forms.Label();
            this.labelSrcSwpCpbValue = new System.Windows.Forms.Label();
            this.labelSrcSwpCpb = new System.Windows.Forms.Label();
            this.labelSrcAmptdMaxValue = new System.Windows.Forms.Label();
            this.labelBrk4 = new System.Windows.Forms.Label();
            this.labelBrk3 = new System.Windows.Forms.Label();
            this.labelBrk2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelSrcAmptdResValue = new System.Windows.Forms.Label();
            this.labelSrcAmptdMinValue = new System.Windows.Forms.Label();
            this.labelSrcFreqResValue = new System.Windows.Forms.Label();
            this.labelSrcFreqMinValue = new System.Windows.Forms.Label();
            this.labelBrk1 = new System.Windows.Forms.Label();
            this.labelSrcAmptdCpb = new System.Windows.Forms.Label();
            this.labelSrcFreqMaxValue = new System.Windows.Forms.Label();
            this.labelSrcFreqCpb = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(748, 278);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelAnlStpFreqValue);
            this.groupBox1.Controls.Add(this.labelAnlStrtFreqValue);
            this.groupBox1.Controls.Add(this.labelAmptdValue);
            this.groupBox1.Controls.Add(this.labelPwrSwpValue);
            this.groupBox1.Controls.Add(this.labelFreqOffstValue);
            this.groupBox1.Controls.Add(this.labelAmptdOffsetValue);
            this.groupBox1.Controls.Add(this.labelTriggerValue);
            this.groupBox1.Controls.Add(this.labelTracePointValue);
            this.groupBox1.Controls.Add(this.labelMulDenValue);
            this.groupBox1.Controls.Add(this.labelMulNumValue);
            this.groupBox1.Controls.Add(this.labelSrcStpAmptdValue);
            this.groupBox1.Controls.Add(this.labelSrcStrtAmptdValue);
            this.groupBox1.Controls.Add(this.labelSrcStpFreqValue);
            this.groupBox1.Controls.Add(this.labelSrcStrtFreqValue);
            this.groupBox1.Controls.Add(this.labelSrcStpAmptd);
            this.groupBox1.Controls.Add(this.labelSrcStrtAmptd);
            this.groupBox1.Controls.Add(this.labelSrcStpFreq);
            this.groupBox1.Controls.Add(this.labelSrcStrtFreq);
            this.groupBox1.Controls.Add(this.labelAnlStpFreq);
            this.groupBox1.Controls.Add(this.labelAnlStrtFreq);
            this.groupBox1.Controls.Add(this.labelPwrSwp);
            this.groupBox1.Controls.Add(this.labelAmptdOffset);
            this.groupBox1.Controls.Add(this.labelAmptd);
            this.groupBox1.Controls.Add(this.labelFreqOffset);
            this.groupBox1.Controls.Add(this.labelTrigger);
            this.groupBox1.Controls.Add(this.labelTracePoint);
            this.groupBox1.Controls.Add(this.labelMulDen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelMulNum);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(12, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(825, 165);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Source Settings";
            // 
            // labelAnlStpFreqValue
            // 
            this.labelAnlStpFreqValue.AutoSize = true;
            this.labelAnlStpFreqValue.Location = new System.Drawing.Point(512, 98);
            this.labelAnlStpFreqValue.Name = "labelAnlStpFreqValue";
            this.labelAnlStpFreqValue.Size = new System.Drawing.Size(16, 13);
            this.labelAnlStpFreqValue.TabIndex = 74;
            this.labelAnlStpFreqValue.Text = "---";
            // 
            // labelAnlStrtFreqValue
            // 
            this.labelAnlStrtFreqValue.AutoSize = true;
            this.labelAnlStrtFreqValue.Location = new System.Drawing.Point(151, 98);
            this.labelAnlStrtFreqValue.Name = "labelAnlStrtFreqValue";
            this.labelAnlStrtFreqValue.Size = new System.Drawing.Size(16, 13);
            this.labelAnlStrtFreqValue.TabIndex = 73;
            this.labelAnlStrtFreqValue.Text = "---";
            // 
            // labelAmptdValue
            // 
            this.labelAmptdValue.AutoSize = true;
            this.labelAmptdValue.Location = new System.Drawing.Point(678, 75);
            this.labelAmptdValue.Name = "labelAmptdValue";
            this.labelAmptdValue.Size = new System.Drawing.Size(16, 13);
            this.labelAmptdValue.TabIndex = 72;
            this.labelAmptdValue.Text = "---";
            // 
            // labelPwrSwpValue
            // 
            this.labelPwrSwpValue.AutoSize = true;
            this.labelPwrSwpValue.Location = new System.Drawing.Point(678, 53);
            this.labelPwrSwpValue.Name = "labelPwrSwpValue";
            this.labelPwrSwpValue.Size = new System.Drawing.Size(16, 13);
            this.labelPwrSwpValue.TabIndex = 71;
            this.labelPwrSwpValue.Text = "---";
            // 
            // labelFreqOffstValue
            // 
            this.labelFreqOffstValue.AutoSize = true;
            this.labelFreqOffstValue.Location = new System.Drawing.Point(476, 75);
            this.labelFreqOffstValue.Name = "labelFreqOffstValue";
            this.labelFreqOffstValue.Size = new System.Drawing.Size(16, 13);
            this.labelFreqOffstValue.TabIndex = 70;
            this.labelFreqOffstValue.Text = "---";
            // 
            // labelAmptdOffsetValue
            // 
            this.labelAmptdOffsetValue.AutoSize = true;
            this.labelAmptdOffsetValue.Location = new System.Drawing.Point(476, 53);
            this.labelAmptdOffsetValue.Name = "labelAmptdOffsetValue";
            this.labelAmptdOffsetValue.Size = new System.Drawing.Size(16, 13);
            this.labelAmptdOffsetValue.TabIndex = 69;
            this.labelAmptdOffsetValue.Text = "---";
            // 
            // labelTriggerValue
            // 
            this.labelTriggerValue.AutoSize = true;
            this.labelTriggerValue.Location = new System.Drawing.Point(282, 75);
            this.labelTriggerValue.Name = "labelTriggerValue";
            this.labelTriggerValue.Size = new System.Drawing.Size(16, 13);
            this.labelTriggerValue.TabIndex = 68;
            this.labelTriggerValue.Text = "---";
            // 
            // labelTracePointValue
            // 
            this.labelTracePointValue.AutoSize = true;
            this.labelTracePointValue.Location = new System.Drawing.Point(282, 53);
            this.labelTracePointValue.Name = "labelTracePointValue";
            this.labelTracePointValue.Size = new System.Drawing.Size(16, 13);
            this.labelTracePointValue.TabIndex = 67;
            this.labelTracePointValue.Text = "---";
            // 
            // labelMulDenValue
            // 
            this.labelMulDenValue.AutoSize = true;
            this.labelMulDenValue.Location = new System.Drawing.Point(138, 75);
            this.labelMulDenValue.Name = "labelMulDenValue";
            this.labelMulDenValue.Size = new System.Drawing.Size(16, 13);
            this.labelMulDenValue.TabIndex = 66;
            this.labelMulDenValue.Text = "---";
            // 
            // labelMulNumValue
            // 
            this.labelMulNumValue.AutoSize = true;
            this.labelMulNumValue.Location = new System.Drawing.Point(138, 53);
            this.labelMulNumValue.Name = "labelMulNumValue";
            this.labelMulNumValue.Size = new System.Drawing.Size(16, 13);
            this.labelMulNumValue.TabIndex = 65;
            this.labelMulNumValue.Text = "---";
            // 
            // labelSrcStpAmptdValue
            // 
            this.labelSrcStpAmptdValue.AutoSize = true;
            this.labelSrcStpAmptdValue.Location = new System.Drawing.Point(512, 141);
            this.labelSrcStpAmptdValue.Name = "labelSrcStpAmptdValue";
            this.labelSrcStpAmptdValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcStpAmptdValue.TabIndex = 64;
            this.labelSrcStpAmptdValue.Text = "---";
            // 
            // labelSrcStrtAmptdValue
            // 
            this.labelSrcStrtAmptdValue.AutoSize = true;
            this.labelSrcStrtAmptdValue.Location = new System.Drawing.Point(151, 141);
            this.labelSrcStrtAmptdValue.Name = "labelSrcStrtAmptdValue";
            this.labelSrcStrtAmptdValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcStrtAmptdValue.TabIndex = 63;
            this.labelSrcStrtAmptdValue.Text = "---";
            // 
            // labelSrcStpFreqValue
            // 
            this.labelSrcStpFreqValue.AutoSize = true;
            this.labelSrcStpFreqValue.Location = new System.Drawing.Point(512, 122);
            this.labelSrcStpFreqValue.Name = "labelSrcStpFreqValue";
            this.labelSrcStpFreqValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcStpFreqValue.TabIndex = 62;
            this.labelSrcStpFreqValue.Text = "---";
            // 
            // labelSrcStrtFreqValue
            // 
            this.labelSrcStrtFreqValue.AutoSize = true;
            this.labelSrcStrtFreqValue.Location = new System.Drawing.Point(151, 122);
            this.labelSrcStrtFreqValue.Name = "labelSrcStrtFreqValue";
            this.labelSrcStrtFreqValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcStrtFreqValue.TabIndex = 55;
            this.labelSrcStrtFreqValue.Text = "---";
            // 
            // labelSrcStpAmptd
            // 
            this.labelSrcStpAmptd.AutoSize = true;
            this.labelSrcStpAmptd.Location = new System.Drawing.Point(370, 141);
            this.labelSrcStpAmptd.Name = "labelSrcStpAmptd";
            this.labelSrcStpAmptd.Size = new System.Drawing.Size(121, 13);
            this.labelSrcStpAmptd.TabIndex = 51;
            this.labelSrcStpAmptd.Text = "Source Stop Amplitude :";
            // 
            // labelSrcStrtAmptd
            // 
            this.labelSrcStrtAmptd.AutoSize = true;
            this.labelSrcStrtAmptd.Location = new System.Drawing.Point(13, 141);
            this.labelSrcStrtAmptd.Name = "labelSrcStrtAmptd";
            this.labelSrcStrtAmptd.Size = new System.Drawing.Size(121, 13);
            this.labelSrcStrtAmptd.TabIndex = 50;
            this.labelSrcStrtAmptd.Text = "Source Start Amplitude :";
            // 
            // labelSrcStpFreq
            // 
            this.labelSrcStpFreq.AutoSize = true;
            this.labelSrcStpFreq.Location = new System.Drawing.Point(370, 122);
            this.labelSrcStpFreq.Name = "labelSrcStpFreq";
            this.labelSrcStpFreq.Size = new System.Drawing.Size(125, 13);
            this.labelSrcStpFreq.TabIndex = 49;
            this.labelSrcStpFreq.Text = "Source Stop Frequency :";
            // 
            // labelSrcStrtFreq
            // 
            this.labelSrcStrtFreq.AutoSize = true;
            this.labelSrcStrtFreq.Location = new System.Drawing.Point(13, 122);
            this.labelSrcStrtFreq.Name = "labelSrcStrtFreq";
            this.labelSrcStrtFreq.Size = new System.Drawing.Size(125, 13);
            this.labelSrcStrtFreq.TabIndex = 48;
            this.labelSrcStrtFreq.Text = "Source Start Frequency :";
            // 
            // labelAnlStpFreq
            // 
            this.labelAnlStpFreq.AutoSize = true;
            this.labelAnlStpFreq.Location = new System.Drawing.Point(370, 98);
            this.labelAnlStpFreq.Name = "labelAnlStpFreq";
            this.labelAnlStpFreq.Size = new System.Drawing.Size(131, 13);
            this.labelAnlStpFreq.TabIndex = 47;
            this.labelAnlStpFreq.Text = "Analyzer Stop Frequency :";
            // 
            // labelAnlStrtFreq
            // 
            this.labelAnlStrtFreq.AutoSize = true;
            this.labelAnlStrtFreq.Location = new System.Drawing.Point(14, 98);
            this.labelAnlStrtFreq.Name = "labelAnlStrtFreq";
            this.labelAnlStrtFreq.Size = new System.Drawing.Size(131, 13);
            this.labelAnlStrtFreq.TabIndex = 46;
            this.labelAnlStrtFreq.Text = "Analyzer Start Frequency :";
            // 
            // labelPwrSwp
            // 
            this.labelPwrSwp.AutoSize = true;
            this.labelPwrSwp.Location = new System.Drawing.Point(593, 53);
            this.labelPwrSwp.Name = "labelPwrSwp";
            this.labelPwrSwp.Size = new System.Drawing.Size(79, 13);
            this.labelPwrSwp.TabIndex = 45;
            this.labelPwrSwp.Text = "Power Sweep :";
            // 
            // labelAmptdOffset
            // 
            this.labelAmptdOffset.AutoSize = true;
            this.labelAmptdOffset.Location = new System.Drawing.Point(370, 53);
            this.labelAmptdOffset.Name = "labelAmptdOffset";
            this.labelAmptdOffset.Size = new System.Drawing.Size(90, 13);
            this.labelAmptdOffset.TabIndex = 44;
            this.labelAmptdOffset.Text = "Amplitude Offset :";
            // 
            // labelAmptd
            // 
            this.labelAmptd.AutoSize = true;
            this.labelAmptd.Location = new System.Drawing.Point(593, 75);
            this.labelAmptd.Name = "labelAmptd";
            this.labelAmptd.Size = new System.Drawing.Size(59, 13);
            this.labelAmptd.TabIndex = 43;
            this.labelAmptd.Text = "Amplitude :";
            // 
            // labelFreqOffset
            // 
            this.labelFreqOffset.AutoSize = true;
            this.labelFreqOffset.Location = new System.Drawing.Point(370, 75);
            this.labelFreqOffset.Name = "labelFreqOffset";
            this.labelFreqOffset.Size = new System.Drawing.Size(94, 13);
            this.labelFreqOffset.TabIndex = 42;
            this.labelFreqOffset.Text = "Frequency Offset :";
            // 
            // labelTrigger
            // 
            this.labelTrigger.AutoSize = true;
            this.labelTrigger.Location = new System.Drawing.Point(204, 75);
            this.labelTrigger.Name = "labelTrigger";
            this.labelTrigger.Size = new System.Drawing.Size(73, 13);
            this.labelTrigger.TabIndex = 41;
            this.labelTrigger.Text = "Trigger Type :";
            // 
            // labelTracePoint
            // 
            this.labelTracePoint.AutoSize = true;
            this.labelTracePoint.Location = new System.Drawing.Point(204, 53);
            this.labelTracePoint.Name = "labelTracePoint";
            this.labelTracePoint.Size = new System.Drawing.Size(68, 13);
            this.labelTracePoint.TabIndex = 40;
            this.labelTracePoint.Text = "Trace Point :";
            // 
            // labelMulDen
            // 
            this.labelMulDen.AutoSize = true;
            this.labelMulDen.Location = new System.Drawing.Point(13, 75);
            this.labelMulDen.Name = "labelMulDen";
            this.labelMulDen.Size = new System.Drawing.Size(117, 13);
            this.labelMulDen.TabIndex = 38;
            this.labelMulDen.Text = "Multiplier Denominator :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(47, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(640, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "Source Stop Amplitude = Source Start Amplitude + Power Sweep = Amplitude - Amplit" +
    "ude Offset + Power Sweep";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(47, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(622, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Source Frequency = (Analyzer Frequency * Multiplier Numerator / Multiplier Denomi" +
    "nator) + Frequency Offset";
            // 
            // labelMulNum
            // 
            this.labelMulNum.AutoSize = true;
            this.labelMulNum.Location = new System.Drawing.Point(14, 53);
            this.labelMulNum.Name = "labelMulNum";
            this.labelMulNum.Size = new System.Drawing.Size(106, 13);
            this.labelMulNum.TabIndex = 35;
            this.labelMulNum.Text = "Multiplier Numerator :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelSrcMaxPointValue);
            this.groupBox2.Controls.Add(this.labelSrcMaxPoint);
            this.groupBox2.Controls.Add(this.labelSrcRvrCpbValue);
            this.groupBox2.Controls.Add(this.labelSrcRvrCpb);
            this.groupBox2.Controls.Add(this.labelSrcSwpCpbValue);
            this.groupBox2.Controls.Add(this.labelSrcSwpCpb);
            this.groupBox2.Controls.Add(this.labelSrcAmptdMaxValue);
            this.groupBox2.Controls.Add(this.labelBrk4);
            this.groupBox2.Controls.Add(this.labelBrk3);
            this.groupBox2.Controls.Add(this.labelBrk2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.labelSrcAmptdResValue);
            this.groupBox2.Controls.Add(this.labelSrcAmptdMinValue);
            this.groupBox2.Controls.Add(this.labelSrcFreqResValue);
            this.groupBox2.Controls.Add(this.labelSrcFreqMinValue);
            this.groupBox2.Controls.Add(this.labelBrk1);
            this.groupBox2.Controls.Add(this.labelSrcAmptdCpb);
            this.groupBox2.Controls.Add(this.labelSrcFreqMaxValue);
            this.groupBox2.Controls.Add(this.labelSrcFreqCpb);
            this.groupBox2.Location = new System.Drawing.Point(12, 172);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(824, 100);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Source Capability";
            // 
            // labelSrcMaxPointValue
            // 
            this.labelSrcMaxPointValue.AutoSize = true;
            this.labelSrcMaxPointValue.Location = new System.Drawing.Point(640, 76);
            this.labelSrcMaxPointValue.Name = "labelSrcMaxPointValue";
            this.labelSrcMaxPointValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcMaxPointValue.TabIndex = 82;
            this.labelSrcMaxPointValue.Text = "---";
            // 
            // labelSrcMaxPoint
            // 
            this.labelSrcMaxPoint.AutoSize = true;
            this.labelSrcMaxPoint.Location = new System.Drawing.Point(496, 76);
            this.labelSrcMaxPoint.Name = "labelSrcMaxPoint";
            this.labelSrcMaxPoint.Size = new System.Drawing.Size(138, 13);
            this.labelSrcMaxPoint.TabIndex = 81;
            this.labelSrcMaxPoint.Text = "Source Sweep Max Points :";
            // 
            // labelSrcRvrCpbValue
            // 
            this.labelSrcRvrCpbValue.AutoSize = true;
            this.labelSrcRvrCpbValue.Location = new System.Drawing.Point(401, 76);
            this.labelSrcRvrCpbValue.Name = "labelSrcRvrCpbValue";
            this.labelSrcRvrCpbValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcRvrCpbValue.TabIndex = 80;
            this.labelSrcRvrCpbValue.Text = "---";
            // 
            // labelSrcRvrCpb
            // 
            this.labelSrcRvrCpb.AutoSize = true;
            this.labelSrcRvrCpb.Location = new System.Drawing.Point(227, 76);
            this.labelSrcRvrCpb.Name = "labelSrcRvrCpb";
            this.labelSrcRvrCpb.Size = new System.Drawing.Size(168, 13);
            this.labelSrcRvrCpb.TabIndex = 79;
            this.labelSrcRvrCpb.Text = "Source Sweep Reverse Capable :";
            // 
            // labelSrcSwpCpbValue
            // 
            this.labelSrcSwpCpbValue.AutoSize = true;
            this.labelSrcSwpCpbValue.Location = new System.Drawing.Point(144, 76);
            this.labelSrcSwpCpbValue.Name = "labelSrcSwpCpbValue";
            this.labelSrcSwpCpbValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcSwpCpbValue.TabIndex = 78;
            this.labelSrcSwpCpbValue.Text = "---";
            // 
            // labelSrcSwpCpb
            // 
            this.labelSrcSwpCpb.AutoSize = true;
            this.labelSrcSwpCpb.Location = new System.Drawing.Point(13, 76);
            this.labelSrcSwpCpb.Name = "labelSrcSwpCpb";
            this.labelSrcSwpCpb.Size = new System.Drawing.Size(125, 13);
            this.labelSrcSwpCpb.TabIndex = 77;
            this.labelSrcSwpCpb.Text = "Source Sweep Capable :";
            // 
            // labelSrcAmptdMaxValue
            // 
            this.labelSrcAmptdMaxValue.AutoSize = true;
            this.labelSrcAmptdMaxValue.Location = new System.Drawing.Point(370, 56);
            this.labelSrcAmptdMaxValue.Name = "labelSrcAmptdMaxValue";
            this.labelSrcAmptdMaxValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcAmptdMaxValue.TabIndex = 76;
            this.labelSrcAmptdMaxValue.Text = "---";
            // 
            // labelBrk4
            // 
            this.labelBrk4.AutoSize = true;
            this.labelBrk4.Location = new System.Drawing.Point(456, 56);
            this.labelBrk4.Name = "labelBrk4";
            this.labelBrk4.Size = new System.Drawing.Size(12, 13);
            this.labelBrk4.TabIndex = 75;
            this.labelBrk4.Text = "/";
            // 
            // labelBrk3
            // 
            this.labelBrk3.AutoSize = true;
            this.labelBrk3.Location = new System.Drawing.Point(301, 56);
            this.labelBrk3.Name = "labelBrk3";
            this.labelBrk3.Size = new System.Drawing.Size(12, 13);
            this.labelBrk3.TabIndex = 74;
            this.labelBrk3.Text = "/";
            // 
            // labelBrk2
            // 
            this.labelBrk2.AutoSize = true;
            this.labelBrk2.Location = new System.Drawing.Point(458, 38);
            this.labelBrk2.Name = "labelBrk2";
            this.labelBrk2.Size = new System.Drawing.Size(12, 13);
            this.labelBrk2.TabIndex = 73;
            this.labelBrk2.Text = "/";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(47, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 72;
            this.label3.Text = "Source infomation :";
            // 
            // labelSrcAmptdResValue
            // 
            this.labelSrcAmptdResValue.AutoSize = true;
            this.labelSrcAmptdResValue.Location = new System.Drawing.Point(512, 56);
            this.labelSrcAmptdResValue.Name = "labelSrcAmptdResValue";
            this.labelSrcAmptdResValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcAmptdResValue.TabIndex = 47;
            this.labelSrcAmptdResValue.Text = "---";
            // 
            // labelSrcAmptdMinValue
            // 
            this.labelSrcAmptdMinValue.AutoSize = true;
            this.labelSrcAmptdMinValue.Location = new System.Drawing.Point(227, 56);
            this.labelSrcAmptdMinValue.Name = "labelSrcAmptdMinValue";
            this.labelSrcAmptdMinValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcAmptdMinValue.TabIndex = 46;
            this.labelSrcAmptdMinValue.Text = "---";
            // 
            // labelSrcFreqResValue
            // 
            this.labelSrcFreqResValue.AutoSize = true;
            this.labelSrcFreqResValue.Location = new System.Drawing.Point(512, 38);
            this.labelSrcFreqResValue.Name = "labelSrcFreqResValue";
            this.labelSrcFreqResValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcFreqResValue.TabIndex = 45;
            this.labelSrcFreqResValue.Text = "---";
            // 
            // labelSrcFreqMinValue
            // 
            this.labelSrcFreqMinValue.AutoSize = true;
            this.labelSrcFreqMinValue.Location = new System.Drawing.Point(227, 38);
            this.labelSrcFreqMinValue.Name = "labelSrcFreqMinValue";
            this.labelSrcFreqMinValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcFreqMinValue.TabIndex = 44;
            this.labelSrcFreqMinValue.Text = "---";
            // 
            // labelBrk1
            // 
            this.labelBrk1.AutoSize = true;
            this.labelBrk1.Location = new System.Drawing.Point(301, 38);
            this.labelBrk1.Name = "labelBrk1";
            this.labelBrk1.Size = new System.Drawing.Size(12, 13);
            this.labelBrk1.TabIndex = 43;
            this.labelBrk1.Text = "/";
            // 
            // labelSrcAmptdCpb
            // 
            this.labelSrcAmptdCpb.AutoSize = true;
            this.labelSrcAmptdCpb.Location = new System.Drawing.Point(13, 56);
            this.labelSrcAmptdCpb.Name = "labelSrcAmptdCpb";
            this.labelSrcAmptdCpb.Size = new System.Drawing.Size(195, 13);
            this.labelSrcAmptdCpb.TabIndex = 42;
            this.labelSrcAmptdCpb.Text = "Source Amplitude       Min / Max / Res :";
            // 
            // labelSrcFreqMaxValue
            // 
            this.labelSrcFreqMaxValue.AutoSize = true;
            this.labelSrcFreqMaxValue.Location = new System.Drawing.Point(370, 38);
            this.labelSrcFreqMaxValue.Name = "labelSrcFreqMaxValue";
            this.labelSrcFreqMaxValue.Size = new System.Drawing.Size(16, 13);
            this.labelSrcFreqMaxValue.TabIndex = 41;
            this.labelSrcFreqMaxValue.Text = "---";
            // 
            // labelSrcFreqCpb
            // 
            this.labelSrcFreqCpb.AutoSize = true;
            this.labelSrcFreqCpb.Location = new System.Drawing.Point(14, 38);
            this.labelSrcFreqCpb.Name = "labelSrcFreqCpb";
            this.labelSrcFreqCpb.Size = new System.Drawing.Size(196, 13);
            this.labelSrcFreqCpb.TabIndex = 40;
            this.labelSrcFreqCpb.Text = "Source Frequency      Min / Max / Res :";
            // 
            // EscShowSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 309);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "EscShowSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Show Source Capabilities and Settings";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);          
        }


        #endregion

        //-------------------------------------------------------------------------
        private void InitializeDisplayObjects()
        //-------------------------------------------------------------------------
        {
            // Parameters fetched with SafeGet are used later without null checks, in
            // ConnectEvents, DisconnectEvents and SetParameters.
            m_freqNumerator = m_data.SafeGet<IIntParameter>("SourceFreqMultiNumerator");
            m_freqDenominator = m_data.SafeGet<IIntParameter>("SourceFreqMultiDenominator");
            m_sourceTriggerType = m_data.SafeGet<IEnumParameter>("SourceTriggerType");
            m_sourceFreqOffset = m_data.SafeGet<IFrequencyParameter>("SourceFreqOffset");
            m_powerSweep = m_data.SafeGet<IRelativeAmplitudeParameter>("SourcePowerRange");
            m_amplitudeOffset = m_data.SafeGet<IRelativeAmplitudeParameter>("SourceAmplitudeOffset");
            m_sourceAmplitude = m_data.SafeGet<IAmplitudeParameter>("SourceAmplitude");
            // SafeGetIfExists may return null. A missing source state keeps the whole capability
            // group at "---" through SetSourceCapabilityParams.
            m_sourceState = m_data.SafeGetIfExists<IEnumParameter>("SourceState");
            m_sourceStartFreq = m_data.SafeGet<IFrequencyParameter>("SourceStartFrequency");
            m_sourceStopFreq = m_data.SafeGet<IFrequencyParameter>("SourceStopFrequency");
            m_sourceStartAmplitude = m_data.SafeGet<IAmplitudeParameter>("SourceStartAmplitude");
            m_sourceStopAmplitude = m_data.SafeGet<IAmplitudeParameter>("SourceStopAmplitude");
            m_sourceAddress = m_data.SafeGet<IStringParameter>("SourceAddress");
            //Analyzer
            m_tracePoint = m_data.SafeGetIfExists<IIntParameter>("Sweep Points");
            m_analyzerStartFreq = m_data.SafeGetIfExists<IFrequencyParameter>("Start Frequency UI");
            m_analyzerStopFreq = m_data.SafeGetIfExists<IFrequencyParameter>("Stop Frequency UI");

        }

        //-------------------------------------------------------------------------
        private void ConnectEvents()
        //-------------------------------------------------------------------------
        {
            // Each handler refreshes one label from one parameter. This list must stay a mirror of
            // DisconnectEvents, or a handler would outlive the form.
            m_sourceTriggerType.ValueChanged += SourceTrigger_ValueChanged;
            m_sourceFreqOffset.ValueChanged += SourceFreqOffset_ValueChanged;
            m_amplitudeOffset.ValueChanged += AmplitudeOffset_ValueChanged;
            m_powerSweep.ValueChanged += PowerSweep_ValueChanged;
            m_sourceAmplitude.ValueChanged += SourceAmplitude_ValueChanged;
            m_freqDenominator.ValueChanged += FreqDenominator_ValueChanged;
            m_freqNumerator.ValueChanged += FreqNumerator_ValueChanged;
            m_sourceStartFreq.ValueChanged += SourceStartFreq_ValueChanged;
            m_sourceStartAmplitude.ValueChanged += SourceStartAmplitude_ValueChanged;
            m_sourceStopFreq.ValueChanged += SourceStopFreq_ValueChanged;
            m_sourceStopAmplitude.ValueChanged += SourceStopAmplitude_ValueChanged;
            // The address handler also writes labelTriggerValue, so that label depends on two
            // parameters.
            m_sourceAddress.ValueChanged += SourceAddress_ValueChanged;
           
            // The optional parameters are subscribed only when present. This is why their handlers
            // can dereference their fields without a null check.
            if (m_sourceState != null)
            {
                m_sourceState.ValueChanged += SourceState_ValueChanged;
            }
            if (m_tracePoint != null)
            {
                m_tracePoint.ValueChanged += TracePoint_ValueChanged;
            }
            if (m_analyzerStartFreq != null)
            {
                m_analyzerStartFreq.ValueChanged += AnalyzerStartFreq_ValueChanged;
            }
            if (m_analyzerStopFreq != null)
            {
                m_analyzerStopFreq.ValueChanged += AnalyzerStopFreq_ValueChanged;
            }
        }

        //-------------------------------------------------------------------------
        private void DisconnectEvents()
        //-------------------------------------------------------------------------
        {
            // This removes exactly the set added in ConnectEvents, with the same null guards on
            // the four optional parameters.
            m_sourceTriggerType.ValueChanged -= SourceTrigger_ValueChanged;
            m_sourceFreqOffset.ValueChanged -= SourceFreqOffset_ValueChanged;
            m_amplitudeOffset.ValueChanged -= AmplitudeOffset_ValueChanged;
            m_powerSweep.ValueChanged -= PowerSweep_ValueChanged;
            m_sourceAmplitude.ValueChanged -= SourceAmplitude_ValueChanged;
            m_freqDenominator.ValueChanged -= FreqDenominator_ValueChanged;
            m_freqNumerator.ValueChanged -= FreqNumerator_ValueChanged;
            m_sourceStartFreq.ValueChanged -= SourceStartFreq_ValueChanged;
            m_sourceStartAmplitude.ValueChanged -= SourceStartAmplitude_ValueChanged;
            m_sourceStopFreq.ValueChanged -= SourceStopFreq_ValueChanged;
            m_sourceStopAmplitude.ValueChanged -= SourceStopAmplitude_ValueChanged;
            m_sourceAddress.ValueChanged -= SourceAddress_ValueChanged;
            
            if (m_sourceState != null)
            {
                m_sourceState.ValueChanged -= SourceState_ValueChanged;
            }
            if (m_tracePoint != null)
            {
                m_tracePoint.ValueChanged -= TracePoint_ValueChanged;
            }
            if (m_analyzerStartFreq != null)
            {
                m_analyzerStartFreq.ValueChanged -= AnalyzerStartFreq_ValueChanged;
            }
            if (m_analyzerStopFreq != null)
            {
                m_analyzerStopFreq.ValueChanged -= AnalyzerStopFreq_ValueChanged;
            }
        }

        //-------------------------------------------------------------------------
        private void SourceTrigger_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            // The parameter is read inside the lambda, so it is read when the posted call runs,
            // not when the event fired. A burst of changes therefore shows the latest value.
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelTriggerValue.Text = m_sourceTriggerType.ToString();
            });
        }
        //-------------------------------------------------------------------------
        private void AnalyzerStartFreq_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                // This cannot be null here, because the handler is attached only when the
                // parameter exists.
                labelAnlStrtFreqValue.Text = m_analyzerStartFreq.ToString();
            });
        }
        //-------------------------------------------------------------------------
        private void AnalyzerStopFreq_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelAnlStpFreqValue.Text = m_analyzerStopFreq.ToString();
            });
        }
        //-------------------------------------------------------------------------
        private void SourceFreqOffset_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelFreqOffstValue.Text = m_sourceFreqOffset.ToString();
            });
        }

        //-------------------------------------------------------------------------
        private void AmplitudeOffset_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelAmptdOffsetValue.Text = m_amplitudeOffset.ToString();
            });
        }

        //-------------------------------------------------------------------------
        private void PowerSweep_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelPwrSwpValue.Text = m_powerSweep.ToString();
            });

        }

        //-------------------------------------------------------------------------
        private void SourceAmplitude_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelAmptdValue.Text = m_sourceAmplitude.ToString();
            });

        }
        //-------------------------------------------------------------------------
        private void FreqDenominator_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelMulDenValue.Text = m_freqDenominator.ToString();
            });

        }

        //-------------------------------------------------------------------------
        private void FreqNumerator_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelMulNumValue.Text = m_freqNumerator.ToString();
            });

        }

        //-------------------------------------------------------------------------
        private void TracePoint_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            // The handler is attached only when m_tracePoint is non-null, so the field is set
            // whenever this runs.
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelTracePointValue.Text = m_tracePoint.ToString();
            });

        }

        //-------------------------------------------------------------------------
        private void SourceStartFreq_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelSrcStrtFreqValue.Text = m_sourceStartFreq.ToString();
            });
        }

        //-------------------------------------------------------------------------
        private void SourceStartAmplitude_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelSrcStrtAmptdValue.Text = m_sourceStartAmplitude.ToString();
            });

        }
        //-------------------------------------------------------------------------
        private void SourceStopFreq_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelSrcStpFreqValue.Text = m_sourceStopFreq.ToString();
            });

        }

        //-------------------------------------------------------------------------
        private void SourceStopAmplitude_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                labelSrcStpAmptdValue.Text = m_sourceStopAmplitude.ToString();
            });

        }

        //-------------------------------------------------------------------------
        private void SourceAddress_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            // Runs on the form's thread like the other handlers, and re-decides the trigger label
            // each time the address changes.
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                // An address beginning with "ILB" hides the trigger type as "---"; any other
                // address shows the trigger parameter's text. For example, an address starting
                // with "ILB" gives "---". At construction, SetParameters makes the same choice
                // from EscUtils.InternalSource() instead of the address.
                if (m_sourceAddress.Value.StartsWith("ILB"))
                {
                    labelTriggerValue.Text = "---";
                }
                else
                {
                    labelTriggerValue.Text = m_sourceTriggerType.ToString();
                }
            });
        }

        //-------------------------------------------------------------------------
        private void SourceState_ValueChanged(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            // The whole capability group is rebuilt on each state change, because capability
            // values are looked up fresh rather than watched.
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                SetSourceCapabilityParams();
            });
        }

        //-------------------------------------------------------------------------
        private void SetParameters()
        //-------------------------------------------------------------------------
        {
            // This makes the initial trigger-label choice. After this, SourceAddress_ValueChanged
            // and SourceTrigger_ValueChanged take over.
            if (EscUtils.InternalSource() == true)
            {
                labelTriggerValue.Text = "---";
            }
            else
            {
                labelTriggerValue.Text = m_sourceTriggerType.ToString();
            }
            //analyzer settings
            if (m_analyzerStartFreq != null)
            {
                labelAnlStrtFreqValue.Text = m_analyzerStartFreq.ToString();
            }
            if (m_analyzerStopFreq != null)
            {
                labelAnlStpFreqValue.Text = m_analyzerStopFreq.ToString();
            }
            if (m_tracePoint != null)
            {
                labelTracePointValue.Text = m_tracePoint.ToString();
            }
            
            //source settings
            labelFreqOffstValue.Text = m_sourceFreqOffset.ToString();
            labelPwrSwpValue.Text = m_powerSweep.ToString();
            labelAmptdOffsetValue.Text = m_amplitudeOffset.ToString();
            labelAmptdValue.Text = m_sourceAmplitude.ToString();
            labelMulDenValue.Text = m_freqDenominator.ToString();
            labelMulNumValue.Text = m_freqNumerator.ToString();
            labelSrcStrtFreqValue.Text = m_sourceStartFreq.ToString();
            labelSrcStrtAmptdValue.Text = m_sourceStartAmplitude.ToString();
            labelSrcStpFreqValue.Text = m_sourceStopFreq.ToString();
            labelSrcStpAmptdValue.Text = m_sourceStopAmplitude.ToString();
            // The capability group is filled last. Its content depends only on m_sourceState and
            // values read by key.
            SetSourceCapabilityParams();
        }

        //-------------------------------------------------------------------------
        private void SetSourceCapabilityParams()
        //-------------------------------------------------------------------------
        {
            // With no source state parameter there is nothing to decide on, so the group is reset
            // and the method stops.
            if (m_sourceState == null)
            {
                ClearLabels();
                return;
            }
            // The enum value is cast to SourceMode. Only Connect fills the group; every other mode
            // falls to ClearLabels.
            if((SourceMode)m_sourceState.Value == SourceMode.Connect)
            {
                // These nine parameters are read by key on each call and never stored or
                // subscribed. Their labels therefore refresh only at construction or when the
                // source state changes, not when a capability value alone changes.
                IFrequencyParameter p_sourceMaxFreq = m_data.SafeGet<IFrequencyParameter>("SourceMaxFrequency");
                IFrequencyParameter p_sourceMinFreq = m_data.SafeGet<IFrequencyParameter>("SourceMinFrequency");
                IFrequencyParameter p_sourceFreqRes = m_data.SafeGet<IFrequencyParameter>("SourceFrequencyResolution");
                IRelativeAmplitudeParameter p_sourceAmptdRes = m_data.SafeGet<IRelativeAmplitudeParameter>("SourceAmplitudeResolution");
                IAmplitudeParameter p_sourceMaxAmptd = m_data.SafeGet<IAmplitudeParameter>("SourceMaxAmplitude");
                IAmplitudeParameter p_sourceMinAmptd = m_data.SafeGet<IAmplitudeParameter>("SourceMinAmplitude");
                IBooleanParameter p_sourceSweepCapable = m_data.SafeGet<IBooleanParameter>("SourceStepSweepCapable");
                IIntParameter p_sourceSweepMaxPoint = m_data.SafeGet<IIntParameter>("SourceMaxPoint");
                IBooleanParameter p_sourceReverseSweepCapable = m_data.SafeGet<IBooleanParameter>("SourceReverseSweepCapable");

                labelSrcFreqMaxValue.Text = p_sourceMaxFreq.ToString();
                labelSrcFreqMinValue.Text = p_sourceMinFreq.ToString();
                labelSrcFreqResValue.Text = p_sourceFreqRes.ToString();
                labelSrcAmptdMaxValue.Text = p_sourceMaxAmptd.ToString();
                labelSrcAmptdMinValue.Text = p_sourceMinAmptd.ToString();
                labelSrcAmptdResValue.Text = p_sourceAmptdRes.ToString();
                // The boolean capabilities are shown as "Yes" or "No" rather than through the
                // parameter's ToString.
                if (p_sourceSweepCapable.Value)
                {
                    labelSrcSwpCpbValue.Text = "Yes";
                }
                else
                {
                    labelSrcSwpCpbValue.Text = "No";
                }
                // The max point count uses the parameter's ToString, as the frequency and
                // amplitude values do.
                labelSrcMaxPointValue.Text = p_sourceSweepMaxPoint.ToString();

                if (p_sourceReverseSweepCapable.Value)
                {
                    labelSrcRvrCpbValue.Text = "Yes";
                }
                else
                {
                    labelSrcRvrCpbValue.Text = "No";
                }
                     
            }
            else
            {
                ClearLabels();
            }

        }

        //-------------------------------------------------------------------------
        private void ClearLabels()
        //-------------------------------------------------------------------------
        {
            // "---" matches the designer's placeholder text, so a reset group looks the same as
            // one never filled.
            labelSrcFreqMaxValue.Text = "---";
            labelSrcFreqMinValue.Text = "---";
            labelSrcFreqResValue.Text = "---";
            labelSrcAmptdMaxValue.Text = "---";
            labelSrcAmptdMinValue.Text = "---";
            labelSrcAmptdResValue.Text = "---";
            labelSrcSwpCpbValue.Text = "---";
            labelSrcMaxPointValue.Text = "---";
            labelSrcRvrCpbValue.Text = "---";
        }

        //-------------------------------------------------------------------------
        protected override void ProcessReturnKey()
        //-------------------------------------------------------------------------
        {
            // Return leaves the dialog open and only writes a line to the console; Enter and
            // Escape close it.
            Console.WriteLine("Front Panel return key!");
        }

        //-------------------------------------------------------------------------
        protected override void ProcessEnterKey()
        //-------------------------------------------------------------------------
        {
            // Close raises OnClosing, which disconnects the parameter events before the base
            // handling runs.
            Close();
        }

        //-------------------------------------------------------------------------
        protected override void ProcessEscapeKey()
        //-------------------------------------------------------------------------
        {
            Close();
        }

        /// <summary>
        /// These parameter references are set once in InitializeDisplayObjects and then read by the
        /// handlers and by SetParameters.
        /// </summary>
        private IIntParameter m_freqNumerator;
        private IIntParameter m_freqDenominator;
        /// <summary>
        /// This may be null, since it comes from SafeGetIfExists; every use is guarded.
        /// </summary>
        private IIntParameter m_tracePoint;
        private IEnumParameter m_sourceTriggerType;
        private IFrequencyParameter m_sourceFreqOffset;
        private IRelativeAmplitudeParameter m_powerSweep;
        private IRelativeAmplitudeParameter m_amplitudeOffset;

        private IAmplitudeParameter m_sourceAmplitude;
        /// <summary>
        /// Both analyzer frequencies may be null, as they also come from SafeGetIfExists.
        /// </summary>
        private IFrequencyParameter m_analyzerStartFreq;
        private IFrequencyParameter m_analyzerStopFreq;

        private IFrequencyParameter m_sourceStartFreq;
        private IFrequencyParameter m_sourceStopFreq;
        private IAmplitudeParameter m_sourceStartAmplitude;
        private IAmplitudeParameter m_sourceStopAmplitude;
        /// <summary>
        /// This may be null. When present, its SourceMode value decides whether the capability
        /// group shows values or "---".
        /// </summary>
        private IEnumParameter m_sourceState;
        /// <summary>
        /// The "ILB" prefix of its value decides whether the trigger label is hidden.
        /// </summary>
        private IStringParameter m_sourceAddress;

        /// <summary>
        /// The dictionary is kept after construction, because SetSourceCapabilityParams looks up
        /// capability parameters in it on every call.
        /// </summary>
        private IDataDictionary m_data;

        /// <summary>
        /// btnClose has DialogResult.OK, so clicking it closes the form when shown with ShowDialog
        /// and goes through OnClosing.
        /// </summary>
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelSrcStpAmptdValue;
        private System.Windows.Forms.Label labelSrcStrtAmptdValue;
        private System.Windows.Forms.Label labelSrcStpFreqValue;
        private System.Windows.Forms.Label labelSrcStrtFreqValue;
        private System.Windows.Forms.Label labelSrcStpAmptd;
        private System.Windows.Forms.Label labelSrcStrtAmptd;
        private System.Windows.Forms.Label labelSrcStpFreq;
        private System.Windows.Forms.Label labelSrcStrtFreq;
        private System.Windows.Forms.Label labelAnlStpFreq;
        private System.Windows.Forms.Label labelAnlStrtFreq;
        private System.Windows.Forms.Label labelPwrSwp;
        private System.Windows.Forms.Label labelAmptdOffset;
        private System.Windows.Forms.Label labelAmptd;
        private System.Windows.Forms.Label labelFreqOffset;
        private System.Windows.Forms.Label labelTrigger;
        private System.Windows.Forms.Label labelTracePoint;
        private System.Windows.Forms.Label labelMulDen;
        /// <summary>
        /// label1 and label2 carry the fixed formula text for source frequency and amplitude.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelMulNum;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelSrcAmptdResValue;
        private System.Windows.Forms.Label labelSrcAmptdMinValue;
        private System.Windows.Forms.Label labelSrcFreqResValue;
        private System.Windows.Forms.Label labelSrcFreqMinValue;
        /// <summary>
        /// The labelBrk labels are static "/" separators between the min, max and resolution
        /// values.
        /// </summary>
        private System.Windows.Forms.Label labelBrk1;
        private System.Windows.Forms.Label labelSrcAmptdCpb;
        private System.Windows.Forms.Label labelSrcFreqMaxValue;
        private System.Windows.Forms.Label labelSrcFreqCpb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelBrk4;
        private System.Windows.Forms.Label labelBrk3;
        private System.Windows.Forms.Label labelBrk2;
        private System.Windows.Forms.Label labelSrcAmptdMaxValue;
        private System.Windows.Forms.Label labelSrcRvrCpbValue;
        private System.Windows.Forms.Label labelSrcSwpCpbValue;
        private System.Windows.Forms.Label labelSrcSwpCpb;
        private System.Windows.Forms.Label labelSrcMaxPointValue;
        private System.Windows.Forms.Label labelSrcMaxPoint;
        private System.Windows.Forms.Label labelSrcRvrCpb;
        /// <summary>
        /// The labels named with a Value suffix are the ones rewritten at run time; the others keep
        /// their designer text.
        /// </summary>
        private System.Windows.Forms.Label labelTracePointValue;
        private System.Windows.Forms.Label labelMulDenValue;
        private System.Windows.Forms.Label labelMulNumValue;
        private System.Windows.Forms.Label labelAmptdOffsetValue;
        private System.Windows.Forms.Label labelTriggerValue;
        private System.Windows.Forms.Label labelFreqOffstValue;
        private System.Windows.Forms.Label labelAnlStpFreqValue;
        private System.Windows.Forms.Label labelAnlStrtFreqValue;
        private System.Windows.Forms.Label labelAmptdValue;
        private System.Windows.Forms.Label labelPwrSwpValue;
    }
}
