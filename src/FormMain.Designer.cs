using System.ComponentModel;
using System.Windows.Forms;

namespace TcpTerminal
{
    partial class FormMain
    {
        private ToolStrip ToolStrip;
        private ToolStripButton ButtonStartStop;
        private ToolStripButton ButtonClear;
        private StatusStrip StatusStrip;
        private ToolStripStatusLabel StatusLabel;
        private ToolStripLabel CaptionPort;
        private ToolStripLabel CaptionType;
        private ToolStripComboBox InputType;
        private ToolStripLabel CaptionLocalAddress;
        private ToolStripLabel CaptionRemoteEndpoint;
        private ToolStripTextBox InputRemoteAddress;
        private ToolStripSeparator SeparatorType;
        private ToolStripSeparator SeparatorLocalAddress;
        private ToolStripSeparator SeparatorRemoteAddress;
        private ToolStripSeparator SeparatorPort;
        private ToolStripTextBox InputPort;
        private ToolStripTextBox OutputLocalAddress;
        private ToolStripButton ButtonSend;
        private Panel PanelMain;
        private SplitContainer SplitContainerHeader;
        private System.Windows.Forms.Label CaptionHeaderHex;
        private System.Windows.Forms.Label CaptionHeaderAscii;
        private System.Windows.Forms.SplitContainer SplitContainerInputSent;
        private GroupBox GroupBoxInputData;
        private System.Windows.Forms.SplitContainer SplitContainerInputData;
        private System.Windows.Forms.TextBox InputDataHex;
        private System.Windows.Forms.TextBox InputDataAscii;
        private System.Windows.Forms.SplitContainer SplitContainerSentReceived;
        private GroupBox GroupBoxSent;
        private System.Windows.Forms.SplitContainer SplitContainerSent;
        private System.Windows.Forms.TextBox OutputSentHex;
        private System.Windows.Forms.TextBox OutputSentAscii;
        private GroupBox GroupBoxReceived;
        private System.Windows.Forms.SplitContainer SplitContainerReceived;
        private System.Windows.Forms.TextBox OutputReceivedHex;
        private System.Windows.Forms.TextBox OutputReceivedAscii;
        private ToolStripCheckBox InputUseSsl;
        private ToolStripSeparator SeparatorStartStop;

        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            ToolStrip = new ToolStrip();
            CaptionType = new ToolStripLabel();
            InputType = new ToolStripComboBox();
            SeparatorType = new ToolStripSeparator();
            CaptionLocalAddress = new ToolStripLabel();
            OutputLocalAddress = new ToolStripTextBox();
            SeparatorLocalAddress = new ToolStripSeparator();
            CaptionRemoteEndpoint = new ToolStripLabel();
            InputRemoteAddress = new ToolStripTextBox();
            SeparatorRemoteAddress = new ToolStripSeparator();
            CaptionPort = new ToolStripLabel();
            InputPort = new ToolStripTextBox();
            SeparatorPort = new ToolStripSeparator();
            InputUseSsl = new ToolStripCheckBox();
            ButtonStartStop = new ToolStripButton();
            SeparatorStartStop = new ToolStripSeparator();
            ButtonClear = new ToolStripButton();
            ButtonSend = new ToolStripButton();
            StatusStrip = new StatusStrip();
            StatusLabel = new ToolStripStatusLabel();
            PanelMain = new Panel();
            SplitContainerInputSent = new System.Windows.Forms.SplitContainer();
            GroupBoxInputData = new GroupBox();
            SplitContainerInputData = new System.Windows.Forms.SplitContainer();
            InputDataHex = new System.Windows.Forms.TextBox();
            InputDataAscii = new System.Windows.Forms.TextBox();
            SplitContainerSentReceived = new System.Windows.Forms.SplitContainer();
            GroupBoxSent = new GroupBox();
            SplitContainerSent = new System.Windows.Forms.SplitContainer();
            OutputSentHex = new System.Windows.Forms.TextBox();
            OutputSentAscii = new System.Windows.Forms.TextBox();
            GroupBoxReceived = new GroupBox();
            SplitContainerReceived = new System.Windows.Forms.SplitContainer();
            OutputReceivedHex = new System.Windows.Forms.TextBox();
            OutputReceivedAscii = new System.Windows.Forms.TextBox();
            SplitContainerHeader = new System.Windows.Forms.SplitContainer();
            CaptionHeaderHex = new System.Windows.Forms.Label();
            CaptionHeaderAscii = new System.Windows.Forms.Label();
            ToolStrip.SuspendLayout();
            StatusStrip.SuspendLayout();
            PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SplitContainerInputSent)).BeginInit();
            SplitContainerInputSent.Panel1.SuspendLayout();
            SplitContainerInputSent.Panel2.SuspendLayout();
            SplitContainerInputSent.SuspendLayout();
            GroupBoxInputData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SplitContainerInputData)).BeginInit();
            SplitContainerInputData.Panel1.SuspendLayout();
            SplitContainerInputData.Panel2.SuspendLayout();
            SplitContainerInputData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SplitContainerSentReceived)).BeginInit();
            SplitContainerSentReceived.Panel1.SuspendLayout();
            SplitContainerSentReceived.Panel2.SuspendLayout();
            SplitContainerSentReceived.SuspendLayout();
            GroupBoxSent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SplitContainerSent)).BeginInit();
            SplitContainerSent.Panel1.SuspendLayout();
            SplitContainerSent.Panel2.SuspendLayout();
            SplitContainerSent.SuspendLayout();
            GroupBoxReceived.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SplitContainerReceived)).BeginInit();
            SplitContainerReceived.Panel1.SuspendLayout();
            SplitContainerReceived.Panel2.SuspendLayout();
            SplitContainerReceived.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SplitContainerHeader)).BeginInit();
            SplitContainerHeader.Panel1.SuspendLayout();
            SplitContainerHeader.Panel2.SuspendLayout();
            SplitContainerHeader.SuspendLayout();
            SuspendLayout();
            // 
            // ToolStrip
            // 
            ToolStrip.BackColor = System.Drawing.Color.Chocolate;
            ToolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            ToolStrip.Items.AddRange(new ToolStripItem[] { CaptionType, InputType, SeparatorType, CaptionLocalAddress, OutputLocalAddress, SeparatorLocalAddress, CaptionRemoteEndpoint, InputRemoteAddress, SeparatorRemoteAddress, CaptionPort, InputPort, SeparatorPort, InputUseSsl, ButtonStartStop, SeparatorStartStop, ButtonClear, ButtonSend });
            ToolStrip.Location = new System.Drawing.Point(3, 2);
            ToolStrip.Name = "ToolStrip";
            ToolStrip.Size = new System.Drawing.Size(1056, 32);
            ToolStrip.TabIndex = 0;
            ToolStrip.TabStop = true;
            ToolStrip.Text = "ToolStrip";
            // 
            // CaptionType
            // 
            CaptionType.BackColor = System.Drawing.SystemColors.Control;
            CaptionType.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            CaptionType.Name = "CaptionType";
            CaptionType.Size = new System.Drawing.Size(40, 28);
            CaptionType.Text = "Type";
            // 
            // InputType
            // 
            InputType.AutoSize = false;
            InputType.BackColor = System.Drawing.Color.LemonChiffon;
            InputType.DropDownStyle = ComboBoxStyle.DropDownList;
            InputType.Items.AddRange(new object[] { "Client", "Server" });
            InputType.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            InputType.Name = "InputType";
            InputType.Size = new System.Drawing.Size(73, 28);
            InputType.SelectedIndexChanged += InputType_SelectedIndexChanged;
            // 
            // SeparatorType
            // 
            SeparatorType.BackColor = System.Drawing.Color.LemonChiffon;
            SeparatorType.Name = "SeparatorType";
            SeparatorType.Size = new System.Drawing.Size(6, 32);
            // 
            // CaptionLocalAddress
            // 
            CaptionLocalAddress.BackColor = System.Drawing.Color.LemonChiffon;
            CaptionLocalAddress.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            CaptionLocalAddress.Name = "CaptionLocalAddress";
            CaptionLocalAddress.Size = new System.Drawing.Size(101, 28);
            CaptionLocalAddress.Text = "Local Address";
            // 
            // OutputLocalAddress
            // 
            OutputLocalAddress.AutoSize = false;
            OutputLocalAddress.BackColor = System.Drawing.SystemColors.Control;
            OutputLocalAddress.Font = new System.Drawing.Font("Segoe UI", 9F);
            OutputLocalAddress.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            OutputLocalAddress.Name = "OutputLocalAddress";
            OutputLocalAddress.ReadOnly = true;
            OutputLocalAddress.Size = new System.Drawing.Size(132, 27);
            OutputLocalAddress.Text = "255.255.255.255";
            // 
            // SeparatorLocalAddress
            // 
            SeparatorLocalAddress.BackColor = System.Drawing.Color.LemonChiffon;
            SeparatorLocalAddress.Name = "SeparatorLocalAddress";
            SeparatorLocalAddress.Size = new System.Drawing.Size(6, 32);
            // 
            // CaptionRemoteEndpoint
            // 
            CaptionRemoteEndpoint.BackColor = System.Drawing.Color.LemonChiffon;
            CaptionRemoteEndpoint.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            CaptionRemoteEndpoint.Name = "CaptionRemoteEndpoint";
            CaptionRemoteEndpoint.Size = new System.Drawing.Size(125, 28);
            CaptionRemoteEndpoint.Text = "Remote Endpoint";
            // 
            // InputRemoteAddress
            // 
            InputRemoteAddress.AutoSize = false;
            InputRemoteAddress.BackColor = System.Drawing.Color.LemonChiffon;
            InputRemoteAddress.Font = new System.Drawing.Font("Segoe UI", 9F);
            InputRemoteAddress.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            InputRemoteAddress.Name = "InputRemoteAddress";
            InputRemoteAddress.Size = new System.Drawing.Size(116, 27);
            InputRemoteAddress.Text = "localhost";
            // 
            // SeparatorRemoteAddress
            // 
            SeparatorRemoteAddress.Name = "SeparatorRemoteAddress";
            SeparatorRemoteAddress.Size = new System.Drawing.Size(6, 32);
            // 
            // CaptionPort
            // 
            CaptionPort.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            CaptionPort.Name = "CaptionPort";
            CaptionPort.Size = new System.Drawing.Size(35, 28);
            CaptionPort.Text = "Port";
            // 
            // InputPort
            // 
            InputPort.AutoSize = false;
            InputPort.BackColor = System.Drawing.Color.LemonChiffon;
            InputPort.Font = new System.Drawing.Font("Segoe UI", 9F);
            InputPort.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            InputPort.Name = "InputPort";
            InputPort.Size = new System.Drawing.Size(52, 27);
            InputPort.Text = "65535";
            // 
            // SeparatorPort
            // 
            SeparatorPort.Name = "SeparatorPort";
            SeparatorPort.Size = new System.Drawing.Size(6, 32);
            // 
            // InputUseSsl
            // 
            // 
            // CheckBox
            // 
            InputUseSsl.CheckBox.AccessibleName = "InputUseSslCheckbox";
            InputUseSsl.CheckBox.Location = new System.Drawing.Point(728, 3);
            InputUseSsl.CheckBox.Name = "InputUseSslCheckbox";
            InputUseSsl.CheckBox.Size = new System.Drawing.Size(82, 27);
            InputUseSsl.CheckBox.TabIndex = 0;
            InputUseSsl.CheckBox.Text = "Use SSL";
            InputUseSsl.Margin = new System.Windows.Forms.Padding(4, 3, 0, 2);
            InputUseSsl.Name = "InputUseSsl";
            InputUseSsl.Size = new System.Drawing.Size(82, 27);
            InputUseSsl.Text = "Use SSL";
            // 
            // ButtonStartStop
            // 
            ButtonStartStop.AutoSize = false;
            ButtonStartStop.BackColor = System.Drawing.Color.LightSteelBlue;
            ButtonStartStop.CheckOnClick = true;
            ButtonStartStop.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ButtonStartStop.Image = (System.Drawing.Image)(resources.GetObject("ButtonStartStop.Image"));
            ButtonStartStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButtonStartStop.Margin = new System.Windows.Forms.Padding(2);
            ButtonStartStop.Name = "ButtonStartStop";
            ButtonStartStop.Size = new System.Drawing.Size(64, 24);
            ButtonStartStop.Text = "Start";
            ButtonStartStop.ToolTipText = "Start/Stop";
            ButtonStartStop.Click += ButtonStartStop_Click;
            // 
            // SeparatorStartStop
            // 
            SeparatorStartStop.Name = "SeparatorStartStop";
            SeparatorStartStop.Size = new System.Drawing.Size(6, 32);
            // 
            // ButtonClear
            // 
            ButtonClear.Alignment = ToolStripItemAlignment.Right;
            ButtonClear.AutoSize = false;
            ButtonClear.BackColor = System.Drawing.Color.LightSteelBlue;
            ButtonClear.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ButtonClear.Image = (System.Drawing.Image)(resources.GetObject("ButtonClear.Image"));
            ButtonClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButtonClear.Margin = new System.Windows.Forms.Padding(2);
            ButtonClear.Name = "ButtonClear";
            ButtonClear.Size = new System.Drawing.Size(64, 24);
            ButtonClear.Text = "Clear";
            ButtonClear.ToolTipText = "Clear";
            ButtonClear.Click += ButtonClear_Click;
            // 
            // ButtonSend
            // 
            ButtonSend.Alignment = ToolStripItemAlignment.Right;
            ButtonSend.AutoSize = false;
            ButtonSend.BackColor = System.Drawing.Color.LightSteelBlue;
            ButtonSend.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ButtonSend.Enabled = false;
            ButtonSend.Image = (System.Drawing.Image)(resources.GetObject("ButtonSend.Image"));
            ButtonSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButtonSend.Margin = new System.Windows.Forms.Padding(2);
            ButtonSend.Name = "ButtonSend";
            ButtonSend.Size = new System.Drawing.Size(64, 24);
            ButtonSend.Text = "Send";
            ButtonSend.Click += ButtonSend_Click;
            // 
            // StatusStrip
            // 
            StatusStrip.BackColor = System.Drawing.Color.Chocolate;
            StatusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            StatusStrip.Items.AddRange(new ToolStripItem[] { StatusLabel });
            StatusStrip.Location = new System.Drawing.Point(3, 645);
            StatusStrip.Name = "StatusStrip";
            StatusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            StatusStrip.Size = new System.Drawing.Size(1056, 26);
            StatusStrip.TabIndex = 1;
            // 
            // StatusLabel
            // 
            StatusLabel.Name = "StatusLabel";
            StatusLabel.Size = new System.Drawing.Size(102, 20);
            StatusLabel.Text = "Disconnected.";
            // 
            // PanelMain
            // 
            PanelMain.BackColor = System.Drawing.Color.Maroon;
            PanelMain.Controls.Add(SplitContainerInputSent);
            PanelMain.Controls.Add(SplitContainerHeader);
            PanelMain.Dock = DockStyle.Fill;
            PanelMain.Location = new System.Drawing.Point(3, 34);
            PanelMain.Margin = new System.Windows.Forms.Padding(4);
            PanelMain.Name = "PanelMain";
            PanelMain.Padding = new System.Windows.Forms.Padding(7, 12, 7, 6);
            PanelMain.Size = new System.Drawing.Size(1056, 611);
            PanelMain.TabIndex = 2;
            // 
            // SplitContainerInputSent
            // 
            SplitContainerInputSent.Dock = DockStyle.Fill;
            SplitContainerInputSent.Location = new System.Drawing.Point(7, 29);
            SplitContainerInputSent.Margin = new System.Windows.Forms.Padding(4);
            SplitContainerInputSent.Name = "SplitContainerInputSent";
            SplitContainerInputSent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainerInputSent.Panel1
            // 
            SplitContainerInputSent.Panel1.Controls.Add(GroupBoxInputData);
            // 
            // SplitContainerInputSent.Panel2
            // 
            SplitContainerInputSent.Panel2.Controls.Add(SplitContainerSentReceived);
            SplitContainerInputSent.Size = new System.Drawing.Size(1042, 576);
            SplitContainerInputSent.SplitterDistance = 144;
            SplitContainerInputSent.SplitterWidth = 5;
            SplitContainerInputSent.TabIndex = 16;
            SplitContainerInputSent.TabStop = false;
            // 
            // GroupBoxInputData
            // 
            GroupBoxInputData.Controls.Add(SplitContainerInputData);
            GroupBoxInputData.Dock = DockStyle.Fill;
            GroupBoxInputData.ForeColor = System.Drawing.SystemColors.Control;
            GroupBoxInputData.Location = new System.Drawing.Point(0, 0);
            GroupBoxInputData.Margin = new System.Windows.Forms.Padding(4);
            GroupBoxInputData.Name = "GroupBoxInputData";
            GroupBoxInputData.Padding = new System.Windows.Forms.Padding(4);
            GroupBoxInputData.Size = new System.Drawing.Size(1042, 144);
            GroupBoxInputData.TabIndex = 15;
            GroupBoxInputData.TabStop = false;
            GroupBoxInputData.Text = "Input";
            // 
            // SplitContainerInputData
            // 
            SplitContainerInputData.Dock = DockStyle.Fill;
            SplitContainerInputData.IsSplitterFixed = true;
            SplitContainerInputData.Location = new System.Drawing.Point(4, 19);
            SplitContainerInputData.Margin = new System.Windows.Forms.Padding(4);
            SplitContainerInputData.Name = "SplitContainerInputData";
            // 
            // SplitContainerInputData.Panel1
            // 
            SplitContainerInputData.Panel1.Controls.Add(InputDataHex);
            // 
            // SplitContainerInputData.Panel2
            // 
            SplitContainerInputData.Panel2.Controls.Add(InputDataAscii);
            SplitContainerInputData.Size = new System.Drawing.Size(1034, 121);
            SplitContainerInputData.SplitterDistance = 507;
            SplitContainerInputData.SplitterWidth = 5;
            SplitContainerInputData.TabIndex = 4;
            SplitContainerInputData.TabStop = false;
            // 
            // InputDataHex
            // 
            InputDataHex.BackColor = System.Drawing.Color.LemonChiffon;
            InputDataHex.Dock = DockStyle.Fill;
            InputDataHex.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            InputDataHex.Location = new System.Drawing.Point(0, 0);
            InputDataHex.Margin = new System.Windows.Forms.Padding(4);
            InputDataHex.MaxLength = 0;
            InputDataHex.Multiline = true;
            InputDataHex.Name = "InputDataHex";
            InputDataHex.ScrollBars = ScrollBars.Vertical;
            InputDataHex.Size = new System.Drawing.Size(507, 121);
            InputDataHex.TabIndex = 2;
            InputDataHex.TextChanged += InputDataHex_TextChanged;
            InputDataHex.Leave += InputDataHex_Leave;
            // 
            // InputDataAscii
            // 
            InputDataAscii.BackColor = System.Drawing.Color.LemonChiffon;
            InputDataAscii.Dock = DockStyle.Fill;
            InputDataAscii.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            InputDataAscii.Location = new System.Drawing.Point(0, 0);
            InputDataAscii.Margin = new System.Windows.Forms.Padding(4);
            InputDataAscii.MaxLength = 0;
            InputDataAscii.Multiline = true;
            InputDataAscii.Name = "InputDataAscii";
            InputDataAscii.ScrollBars = ScrollBars.Vertical;
            InputDataAscii.Size = new System.Drawing.Size(522, 121);
            InputDataAscii.TabIndex = 3;
            InputDataAscii.TextChanged += InputDataAscii_TextChanged;
            // 
            // SplitContainerSentReceived
            // 
            SplitContainerSentReceived.Dock = DockStyle.Fill;
            SplitContainerSentReceived.Location = new System.Drawing.Point(0, 0);
            SplitContainerSentReceived.Margin = new System.Windows.Forms.Padding(4);
            SplitContainerSentReceived.Name = "SplitContainerSentReceived";
            SplitContainerSentReceived.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainerSentReceived.Panel1
            // 
            SplitContainerSentReceived.Panel1.Controls.Add(GroupBoxSent);
            // 
            // SplitContainerSentReceived.Panel2
            // 
            SplitContainerSentReceived.Panel2.Controls.Add(GroupBoxReceived);
            SplitContainerSentReceived.Size = new System.Drawing.Size(1042, 400);
            SplitContainerSentReceived.SplitterDistance = 200;
            SplitContainerSentReceived.SplitterWidth = 5;
            SplitContainerSentReceived.TabIndex = 0;
            SplitContainerSentReceived.TabStop = false;
            // 
            // GroupBoxSent
            // 
            GroupBoxSent.Controls.Add(SplitContainerSent);
            GroupBoxSent.Dock = DockStyle.Fill;
            GroupBoxSent.ForeColor = System.Drawing.SystemColors.Control;
            GroupBoxSent.Location = new System.Drawing.Point(0, 0);
            GroupBoxSent.Margin = new System.Windows.Forms.Padding(4);
            GroupBoxSent.Name = "GroupBoxSent";
            GroupBoxSent.Padding = new System.Windows.Forms.Padding(4);
            GroupBoxSent.Size = new System.Drawing.Size(1042, 194);
            GroupBoxSent.TabIndex = 16;
            GroupBoxSent.TabStop = false;
            GroupBoxSent.Text = "Sent";
            // 
            // SplitContainerSent
            // 
            SplitContainerSent.Dock = DockStyle.Fill;
            SplitContainerSent.IsSplitterFixed = true;
            SplitContainerSent.Location = new System.Drawing.Point(4, 19);
            SplitContainerSent.Margin = new System.Windows.Forms.Padding(4);
            SplitContainerSent.Name = "SplitContainerSent";
            // 
            // SplitContainerSent.Panel1
            // 
            SplitContainerSent.Panel1.Controls.Add(OutputSentHex);
            // 
            // SplitContainerSent.Panel2
            // 
            SplitContainerSent.Panel2.Controls.Add(OutputSentAscii);
            SplitContainerSent.Size = new System.Drawing.Size(1034, 171);
            SplitContainerSent.SplitterDistance = 507;
            SplitContainerSent.SplitterWidth = 5;
            SplitContainerSent.TabIndex = 5;
            SplitContainerSent.TabStop = false;
            // 
            // OutputSentHex
            // 
            OutputSentHex.Dock = DockStyle.Fill;
            OutputSentHex.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            OutputSentHex.Location = new System.Drawing.Point(0, 0);
            OutputSentHex.Margin = new System.Windows.Forms.Padding(4);
            OutputSentHex.MaxLength = 0;
            OutputSentHex.Multiline = true;
            OutputSentHex.Name = "OutputSentHex";
            OutputSentHex.ReadOnly = true;
            OutputSentHex.ScrollBars = ScrollBars.Vertical;
            OutputSentHex.Size = new System.Drawing.Size(507, 171);
            OutputSentHex.TabIndex = 2;
            // 
            // OutputSentAscii
            // 
            OutputSentAscii.Dock = DockStyle.Fill;
            OutputSentAscii.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            OutputSentAscii.Location = new System.Drawing.Point(0, 0);
            OutputSentAscii.Margin = new System.Windows.Forms.Padding(4);
            OutputSentAscii.MaxLength = 0;
            OutputSentAscii.Multiline = true;
            OutputSentAscii.Name = "OutputSentAscii";
            OutputSentAscii.ReadOnly = true;
            OutputSentAscii.ScrollBars = ScrollBars.Vertical;
            OutputSentAscii.Size = new System.Drawing.Size(522, 171);
            OutputSentAscii.TabIndex = 3;
            // 
            // GroupBoxReceived
            // 
            GroupBoxReceived.Controls.Add(SplitContainerReceived);
            GroupBoxReceived.Dock = DockStyle.Fill;
            GroupBoxReceived.ForeColor = System.Drawing.SystemColors.Control;
            GroupBoxReceived.Location = new System.Drawing.Point(0, 0);
            GroupBoxReceived.Margin = new System.Windows.Forms.Padding(4);
            GroupBoxReceived.Name = "GroupBoxReceived";
            GroupBoxReceived.Padding = new System.Windows.Forms.Padding(4);
            GroupBoxReceived.Size = new System.Drawing.Size(1042, 228);
            GroupBoxReceived.TabIndex = 14;
            GroupBoxReceived.TabStop = false;
            GroupBoxReceived.Text = "Received";
            // 
            // SplitContainerReceived
            // 
            SplitContainerReceived.Dock = DockStyle.Fill;
            SplitContainerReceived.Location = new System.Drawing.Point(4, 19);
            SplitContainerReceived.Margin = new System.Windows.Forms.Padding(4);
            SplitContainerReceived.Name = "SplitContainerReceived";
            // 
            // SplitContainerReceived.Panel1
            // 
            SplitContainerReceived.Panel1.Controls.Add(OutputReceivedHex);
            // 
            // SplitContainerReceived.Panel2
            // 
            SplitContainerReceived.Panel2.Controls.Add(OutputReceivedAscii);
            SplitContainerReceived.Size = new System.Drawing.Size(1034, 205);
            SplitContainerReceived.SplitterDistance = 507;
            SplitContainerReceived.SplitterWidth = 5;
            SplitContainerReceived.TabIndex = 3;
            SplitContainerReceived.TabStop = false;
            // 
            // OutputReceivedHex
            // 
            OutputReceivedHex.Dock = DockStyle.Fill;
            OutputReceivedHex.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            OutputReceivedHex.Location = new System.Drawing.Point(0, 0);
            OutputReceivedHex.Margin = new System.Windows.Forms.Padding(4);
            OutputReceivedHex.MaxLength = 0;
            OutputReceivedHex.Multiline = true;
            OutputReceivedHex.Name = "OutputReceivedHex";
            OutputReceivedHex.ReadOnly = true;
            OutputReceivedHex.ScrollBars = ScrollBars.Vertical;
            OutputReceivedHex.Size = new System.Drawing.Size(507, 205);
            OutputReceivedHex.TabIndex = 2;
            // 
            // OutputReceivedAscii
            // 
            OutputReceivedAscii.Dock = DockStyle.Fill;
            OutputReceivedAscii.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            OutputReceivedAscii.Location = new System.Drawing.Point(0, 0);
            OutputReceivedAscii.Margin = new System.Windows.Forms.Padding(4);
            OutputReceivedAscii.MaxLength = 0;
            OutputReceivedAscii.Multiline = true;
            OutputReceivedAscii.Name = "OutputReceivedAscii";
            OutputReceivedAscii.ReadOnly = true;
            OutputReceivedAscii.ScrollBars = ScrollBars.Vertical;
            OutputReceivedAscii.Size = new System.Drawing.Size(522, 205);
            OutputReceivedAscii.TabIndex = 3;
            // 
            // SplitContainerHeader
            // 
            SplitContainerHeader.BackColor = System.Drawing.Color.Chocolate;
            SplitContainerHeader.Dock = DockStyle.Top;
            SplitContainerHeader.Location = new System.Drawing.Point(7, 12);
            SplitContainerHeader.Margin = new System.Windows.Forms.Padding(4);
            SplitContainerHeader.Name = "SplitContainerHeader";
            // 
            // SplitContainerHeader.Panel1
            // 
            SplitContainerHeader.Panel1.Controls.Add(CaptionHeaderHex);
            // 
            // SplitContainerHeader.Panel2
            // 
            SplitContainerHeader.Panel2.Controls.Add(CaptionHeaderAscii);
            SplitContainerHeader.Size = new System.Drawing.Size(1042, 17);
            SplitContainerHeader.SplitterDistance = 513;
            SplitContainerHeader.SplitterWidth = 3;
            SplitContainerHeader.TabIndex = 12;
            SplitContainerHeader.TabStop = false;
            SplitContainerHeader.SplitterMoving += SplitContainerHeader_SplitterMoving;
            // 
            // CaptionHeaderHex
            // 
            CaptionHeaderHex.BackColor = System.Drawing.Color.Maroon;
            CaptionHeaderHex.Dock = DockStyle.Fill;
            CaptionHeaderHex.ForeColor = System.Drawing.SystemColors.Control;
            CaptionHeaderHex.Location = new System.Drawing.Point(0, 0);
            CaptionHeaderHex.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            CaptionHeaderHex.Name = "CaptionHeaderHex";
            CaptionHeaderHex.Size = new System.Drawing.Size(513, 17);
            CaptionHeaderHex.TabIndex = 6;
            CaptionHeaderHex.Text = "Hex";
            CaptionHeaderHex.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CaptionHeaderAscii
            // 
            CaptionHeaderAscii.BackColor = System.Drawing.Color.Maroon;
            CaptionHeaderAscii.Dock = DockStyle.Fill;
            CaptionHeaderAscii.ForeColor = System.Drawing.SystemColors.Control;
            CaptionHeaderAscii.Location = new System.Drawing.Point(0, 0);
            CaptionHeaderAscii.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            CaptionHeaderAscii.Name = "CaptionHeaderAscii";
            CaptionHeaderAscii.Size = new System.Drawing.Size(526, 17);
            CaptionHeaderAscii.TabIndex = 7;
            CaptionHeaderAscii.Text = "ASCII";
            CaptionHeaderAscii.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormMain
            // 
            BackColor = System.Drawing.SystemColors.Control;
            Controls.Add(PanelMain);
            Controls.Add(StatusStrip);
            Controls.Add(ToolStrip);
            Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            Margin = new System.Windows.Forms.Padding(4);
            Name = "FormMain";
            Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Size = new System.Drawing.Size(1000, 600);
            Text = "TCP Terminal";
            Load += FormMain_Load;
            ToolStrip.ResumeLayout(false);
            ToolStrip.PerformLayout();
            StatusStrip.ResumeLayout(false);
            StatusStrip.PerformLayout();
            PanelMain.ResumeLayout(false);
            SplitContainerInputSent.Panel1.ResumeLayout(false);
            SplitContainerInputSent.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(SplitContainerInputSent)).EndInit();
            SplitContainerInputSent.ResumeLayout(false);
            GroupBoxInputData.ResumeLayout(false);
            SplitContainerInputData.Panel1.ResumeLayout(false);
            SplitContainerInputData.Panel1.PerformLayout();
            SplitContainerInputData.Panel2.ResumeLayout(false);
            SplitContainerInputData.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(SplitContainerInputData)).EndInit();
            SplitContainerInputData.ResumeLayout(false);
            SplitContainerSentReceived.Panel1.ResumeLayout(false);
            SplitContainerSentReceived.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(SplitContainerSentReceived)).EndInit();
            SplitContainerSentReceived.ResumeLayout(false);
            GroupBoxSent.ResumeLayout(false);
            SplitContainerSent.Panel1.ResumeLayout(false);
            SplitContainerSent.Panel1.PerformLayout();
            SplitContainerSent.Panel2.ResumeLayout(false);
            SplitContainerSent.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(SplitContainerSent)).EndInit();
            SplitContainerSent.ResumeLayout(false);
            GroupBoxReceived.ResumeLayout(false);
            SplitContainerReceived.Panel1.ResumeLayout(false);
            SplitContainerReceived.Panel1.PerformLayout();
            SplitContainerReceived.Panel2.ResumeLayout(false);
            SplitContainerReceived.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(SplitContainerReceived)).EndInit();
            SplitContainerReceived.ResumeLayout(false);
            SplitContainerHeader.Panel1.ResumeLayout(false);
            SplitContainerHeader.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(SplitContainerHeader)).EndInit();
            SplitContainerHeader.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
