namespace TaltaRix
{
    partial class Hidden
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hidden));
            this.panel1 = new System.Windows.Forms.Panel();
            this.numericUpDown_UL3_TableOffset = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_UL4_TableOffset = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_UL2_TableOffset = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_UL1_TableOffset = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DL_TableOffset = new System.Windows.Forms.NumericUpDown();
            this.button_ManufactureSet = new System.Windows.Forms.Button();
            this.button_PCBVersionSet = new System.Windows.Forms.Button();
            this.button_SerialNumberSet = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_ManufactureDate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label_SerialNumber = new System.Windows.Forms.Label();
            this.textBox_PcbVersion = new System.Windows.Forms.TextBox();
            this.textBox_SerialNumber = new System.Windows.Forms.TextBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_DLI_Level_High_Threshold = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DLI_Level_Low_Threshold = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DLI_Level_High_Low_Threshold_default = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_ULO_ALC_Threshold = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_ULO_ALC_Threshold_Default = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_DLI_AGC_Threshold = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DLI_AGC_Threshold_Default = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.numericUpDown_ULO_Shutdown_Threshold_Default = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_ULO_Shutdown_Threshold = new System.Windows.Forms.NumericUpDown();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_ULO_Level_High_Threshold = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DLI_Level_High_Threshold_default = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.numericUpDown_DLI_Shutdown_Threshold_Default = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DLI_Shutdown_Threshold = new System.Windows.Forms.NumericUpDown();
            this.button_Down = new System.Windows.Forms.Button();
            this.button_TableAttribute_Default = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.numericUpDown_TableRef = new System.Windows.Forms.NumericUpDown();
            this.label_TableLength = new System.Windows.Forms.Label();
            this.numericUpDown_TableLength = new System.Windows.Forms.NumericUpDown();
            this.chart_Table = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.button_AllExcelLoad = new System.Windows.Forms.Button();
            this.button_AllExcelSave = new System.Windows.Forms.Button();
            this.button_ExcelKill = new System.Windows.Forms.Button();
            this.button_ExcelLoad = new System.Windows.Forms.Button();
            this.button_ExcelSave = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton_ATT4 = new System.Windows.Forms.RadioButton();
            this.radioButton_ATT3 = new System.Windows.Forms.RadioButton();
            this.radioButton_ATT2 = new System.Windows.Forms.RadioButton();
            this.radioButton_ATT1 = new System.Windows.Forms.RadioButton();
            this.button_TableUL = new System.Windows.Forms.Button();
            this.button_TableDL = new System.Windows.Forms.Button();
            this.label_Table_ATTUL = new System.Windows.Forms.Label();
            this.numericUpDown_TableUL = new System.Windows.Forms.NumericUpDown();
            this.label_Table_ATTDL = new System.Windows.Forms.Label();
            this.numericUpDown_TableDL = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.numericUpDown_CurrentOutput = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_MultiOffset = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_MultiSet = new System.Windows.Forms.NumericUpDown();
            this.button_CurrentOutput = new System.Windows.Forms.Button();
            this.button_MultiSet = new System.Windows.Forms.Button();
            this.button_MultiOffset = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox_TableName = new System.Windows.Forms.ComboBox();
            this.label_Function = new System.Windows.Forms.Label();
            this.label_Table = new System.Windows.Forms.Label();
            this.button_Expansion = new System.Windows.Forms.Button();
            this.button_FileLoad = new System.Windows.Forms.Button();
            this.button_FileSave = new System.Windows.Forms.Button();
            this.button_Initialize = new System.Windows.Forms.Button();
            this.dataGridView_TableSetting = new System.Windows.Forms.DataGridView();
            this.Column_DB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_ZeroWrite = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_UL3_TableOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_UL4_TableOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_UL2_TableOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_UL1_TableOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DL_TableOffset)).BeginInit();
            this.groupBox36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Level_High_Threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Level_Low_Threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Level_High_Low_Threshold_default)).BeginInit();
            this.groupBox25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ULO_ALC_Threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ULO_ALC_Threshold_Default)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_AGC_Threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_AGC_Threshold_Default)).BeginInit();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ULO_Shutdown_Threshold_Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ULO_Shutdown_Threshold)).BeginInit();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ULO_Level_High_Threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Level_High_Threshold_default)).BeginInit();
            this.groupBox35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Shutdown_Threshold_Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Shutdown_Threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TableRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TableLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Table)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TableUL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TableDL)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CurrentOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MultiOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MultiSet)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TableSetting)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.numericUpDown_UL3_TableOffset);
            this.panel1.Controls.Add(this.numericUpDown_UL4_TableOffset);
            this.panel1.Controls.Add(this.numericUpDown_UL2_TableOffset);
            this.panel1.Controls.Add(this.numericUpDown_UL1_TableOffset);
            this.panel1.Controls.Add(this.numericUpDown_DL_TableOffset);
            this.panel1.Controls.Add(this.button_ManufactureSet);
            this.panel1.Controls.Add(this.button_PCBVersionSet);
            this.panel1.Controls.Add(this.button_SerialNumberSet);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.textBox_ManufactureDate);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label_SerialNumber);
            this.panel1.Controls.Add(this.textBox_PcbVersion);
            this.panel1.Controls.Add(this.textBox_SerialNumber);
            this.panel1.Controls.Add(this.groupBox36);
            this.panel1.Controls.Add(this.groupBox25);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Controls.Add(this.groupBox24);
            this.panel1.Controls.Add(this.groupBox26);
            this.panel1.Controls.Add(this.groupBox35);
            this.panel1.Controls.Add(this.button_Down);
            this.panel1.Controls.Add(this.button_TableAttribute_Default);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.numericUpDown_TableRef);
            this.panel1.Controls.Add(this.label_TableLength);
            this.panel1.Controls.Add(this.numericUpDown_TableLength);
            this.panel1.Controls.Add(this.chart_Table);
            this.panel1.Controls.Add(this.button_AllExcelLoad);
            this.panel1.Controls.Add(this.button_AllExcelSave);
            this.panel1.Controls.Add(this.button_ExcelKill);
            this.panel1.Controls.Add(this.button_ExcelLoad);
            this.panel1.Controls.Add(this.button_ExcelSave);
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.dataGridView_TableSetting);
            this.panel1.Controls.Add(this.button_ZeroWrite);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1138, 783);
            this.panel1.TabIndex = 0;
            // 
            // numericUpDown_UL3_TableOffset
            // 
            this.numericUpDown_UL3_TableOffset.Location = new System.Drawing.Point(1014, 164);
            this.numericUpDown_UL3_TableOffset.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_UL3_TableOffset.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDown_UL3_TableOffset.Name = "numericUpDown_UL3_TableOffset";
            this.numericUpDown_UL3_TableOffset.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_UL3_TableOffset.TabIndex = 181;
            this.numericUpDown_UL3_TableOffset.Visible = false;
            this.numericUpDown_UL3_TableOffset.KeyDown += new System.Windows.Forms.KeyEventHandler(numericUpDown_User_KeyDown);
            // 
            // numericUpDown_UL4_TableOffset
            // 
            this.numericUpDown_UL4_TableOffset.Location = new System.Drawing.Point(1014, 191);
            this.numericUpDown_UL4_TableOffset.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_UL4_TableOffset.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDown_UL4_TableOffset.Name = "numericUpDown_UL4_TableOffset";
            this.numericUpDown_UL4_TableOffset.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_UL4_TableOffset.TabIndex = 181;
            this.numericUpDown_UL4_TableOffset.Visible = false;
            this.numericUpDown_UL4_TableOffset.KeyDown += new System.Windows.Forms.KeyEventHandler(numericUpDown_User_KeyDown);
            // 
            // numericUpDown_UL2_TableOffset
            // 
            this.numericUpDown_UL2_TableOffset.Location = new System.Drawing.Point(1014, 137);
            this.numericUpDown_UL2_TableOffset.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_UL2_TableOffset.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDown_UL2_TableOffset.Name = "numericUpDown_UL2_TableOffset";
            this.numericUpDown_UL2_TableOffset.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_UL2_TableOffset.TabIndex = 181;
            this.numericUpDown_UL2_TableOffset.Visible = false;
            this.numericUpDown_UL2_TableOffset.KeyDown += new System.Windows.Forms.KeyEventHandler(numericUpDown_User_KeyDown);
            // 
            // numericUpDown_UL1_TableOffset
            // 
            this.numericUpDown_UL1_TableOffset.Location = new System.Drawing.Point(1014, 109);
            this.numericUpDown_UL1_TableOffset.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_UL1_TableOffset.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDown_UL1_TableOffset.Name = "numericUpDown_UL1_TableOffset";
            this.numericUpDown_UL1_TableOffset.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_UL1_TableOffset.TabIndex = 181;
            this.numericUpDown_UL1_TableOffset.Visible = false;
            this.numericUpDown_UL1_TableOffset.KeyDown += new System.Windows.Forms.KeyEventHandler(numericUpDown_User_KeyDown);
            // 
            // numericUpDown_DL_TableOffset
            // 
            this.numericUpDown_DL_TableOffset.Location = new System.Drawing.Point(1014, 78);
            this.numericUpDown_DL_TableOffset.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_DL_TableOffset.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDown_DL_TableOffset.Name = "numericUpDown_DL_TableOffset";
            this.numericUpDown_DL_TableOffset.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_DL_TableOffset.TabIndex = 181;
            this.numericUpDown_DL_TableOffset.Visible = false;
            this.numericUpDown_DL_TableOffset.KeyDown += new System.Windows.Forms.KeyEventHandler(numericUpDown_User_KeyDown);
            // 
            // button_ManufactureSet
            // 
            this.button_ManufactureSet.Location = new System.Drawing.Point(996, 641);
            this.button_ManufactureSet.Name = "button_ManufactureSet";
            this.button_ManufactureSet.Size = new System.Drawing.Size(75, 23);
            this.button_ManufactureSet.TabIndex = 180;
            this.button_ManufactureSet.Text = "Apply";
            this.button_ManufactureSet.UseVisualStyleBackColor = true;
            this.button_ManufactureSet.Click += new System.EventHandler(this.button_ManufactureSet_Click);
            // 
            // button_PCBVersionSet
            // 
            this.button_PCBVersionSet.Location = new System.Drawing.Point(996, 701);
            this.button_PCBVersionSet.Name = "button_PCBVersionSet";
            this.button_PCBVersionSet.Size = new System.Drawing.Size(75, 23);
            this.button_PCBVersionSet.TabIndex = 178;
            this.button_PCBVersionSet.Text = "Apply";
            this.button_PCBVersionSet.UseVisualStyleBackColor = true;
            this.button_PCBVersionSet.Click += new System.EventHandler(this.button_PCBVersionSet_Click);
            // 
            // button_SerialNumberSet
            // 
            this.button_SerialNumberSet.Location = new System.Drawing.Point(996, 672);
            this.button_SerialNumberSet.Name = "button_SerialNumberSet";
            this.button_SerialNumberSet.Size = new System.Drawing.Size(75, 23);
            this.button_SerialNumberSet.TabIndex = 179;
            this.button_SerialNumberSet.Text = "Apply";
            this.button_SerialNumberSet.UseVisualStyleBackColor = true;
            this.button_SerialNumberSet.Click += new System.EventHandler(this.button_SerialNumberSet_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(781, 646);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 12);
            this.label4.TabIndex = 177;
            this.label4.Text = "제조 일자";
            // 
            // textBox_ManufactureDate
            // 
            this.textBox_ManufactureDate.Location = new System.Drawing.Point(867, 643);
            this.textBox_ManufactureDate.Name = "textBox_ManufactureDate";
            this.textBox_ManufactureDate.Size = new System.Drawing.Size(115, 21);
            this.textBox_ManufactureDate.TabIndex = 176;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(778, 705);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 175;
            this.label5.Text = "PCB Version";
            // 
            // label_SerialNumber
            // 
            this.label_SerialNumber.AutoSize = true;
            this.label_SerialNumber.Location = new System.Drawing.Point(774, 676);
            this.label_SerialNumber.Name = "label_SerialNumber";
            this.label_SerialNumber.Size = new System.Drawing.Size(69, 12);
            this.label_SerialNumber.TabIndex = 174;
            this.label_SerialNumber.Text = "시리얼 넘버";
            // 
            // textBox_PcbVersion
            // 
            this.textBox_PcbVersion.Location = new System.Drawing.Point(867, 702);
            this.textBox_PcbVersion.Name = "textBox_PcbVersion";
            this.textBox_PcbVersion.Size = new System.Drawing.Size(115, 21);
            this.textBox_PcbVersion.TabIndex = 173;
            // 
            // textBox_SerialNumber
            // 
            this.textBox_SerialNumber.Location = new System.Drawing.Point(867, 673);
            this.textBox_SerialNumber.Name = "textBox_SerialNumber";
            this.textBox_SerialNumber.Size = new System.Drawing.Size(115, 21);
            this.textBox_SerialNumber.TabIndex = 172;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.numericUpDown_DLI_Level_High_Threshold);
            this.groupBox36.Controls.Add(this.numericUpDown_DLI_Level_Low_Threshold);
            this.groupBox36.Controls.Add(this.numericUpDown_DLI_Level_High_Low_Threshold_default);
            this.groupBox36.Controls.Add(this.label56);
            this.groupBox36.Controls.Add(this.label55);
            this.groupBox36.Controls.Add(this.label91);
            this.groupBox36.Location = new System.Drawing.Point(783, 413);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(210, 110);
            this.groupBox36.TabIndex = 171;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Level ThresHold";
            // 
            // numericUpDown_DLI_Level_High_Threshold
            // 
            this.numericUpDown_DLI_Level_High_Threshold.DecimalPlaces = 2;
            this.numericUpDown_DLI_Level_High_Threshold.Location = new System.Drawing.Point(136, 20);
            this.numericUpDown_DLI_Level_High_Threshold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_DLI_Level_High_Threshold.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDown_DLI_Level_High_Threshold.Minimum = new decimal(new int[] {
            42,
            0,
            0,
            -2147483648});
            this.numericUpDown_DLI_Level_High_Threshold.Name = "numericUpDown_DLI_Level_High_Threshold";
            this.numericUpDown_DLI_Level_High_Threshold.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_DLI_Level_High_Threshold.TabIndex = 104;
            this.numericUpDown_DLI_Level_High_Threshold.Value = new decimal(new int[] {
            15,
            0,
            0,
            -2147483648});
            this.numericUpDown_DLI_Level_High_Threshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // numericUpDown_DLI_Level_Low_Threshold
            // 
            this.numericUpDown_DLI_Level_Low_Threshold.DecimalPlaces = 2;
            this.numericUpDown_DLI_Level_Low_Threshold.Location = new System.Drawing.Point(136, 47);
            this.numericUpDown_DLI_Level_Low_Threshold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_DLI_Level_Low_Threshold.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDown_DLI_Level_Low_Threshold.Minimum = new decimal(new int[] {
            44,
            0,
            0,
            -2147483648});
            this.numericUpDown_DLI_Level_Low_Threshold.Name = "numericUpDown_DLI_Level_Low_Threshold";
            this.numericUpDown_DLI_Level_Low_Threshold.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_DLI_Level_Low_Threshold.TabIndex = 105;
            this.numericUpDown_DLI_Level_Low_Threshold.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDown_DLI_Level_Low_Threshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // numericUpDown_DLI_Level_High_Low_Threshold_default
            // 
            this.numericUpDown_DLI_Level_High_Low_Threshold_default.Location = new System.Drawing.Point(136, 79);
            this.numericUpDown_DLI_Level_High_Low_Threshold_default.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_DLI_Level_High_Low_Threshold_default.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_DLI_Level_High_Low_Threshold_default.Name = "numericUpDown_DLI_Level_High_Low_Threshold_default";
            this.numericUpDown_DLI_Level_High_Low_Threshold_default.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_DLI_Level_High_Low_Threshold_default.TabIndex = 103;
            this.numericUpDown_DLI_Level_High_Low_Threshold_default.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(7, 81);
            this.label56.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(43, 12);
            this.label56.TabIndex = 100;
            this.label56.Text = "Default";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 53);
            this.label55.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(109, 12);
            this.label55.TabIndex = 100;
            this.label55.Text = "DL Low Threshold";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(6, 27);
            this.label91.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(110, 12);
            this.label91.TabIndex = 100;
            this.label91.Text = "DL High Threshold";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.numericUpDown_ULO_ALC_Threshold);
            this.groupBox25.Controls.Add(this.numericUpDown_ULO_ALC_Threshold_Default);
            this.groupBox25.Controls.Add(this.label59);
            this.groupBox25.Controls.Add(this.label60);
            this.groupBox25.Location = new System.Drawing.Point(783, 238);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(210, 83);
            this.groupBox25.TabIndex = 166;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "ALC_Threshold";
            // 
            // numericUpDown_ULO_ALC_Threshold
            // 
            this.numericUpDown_ULO_ALC_Threshold.DecimalPlaces = 2;
            this.numericUpDown_ULO_ALC_Threshold.Location = new System.Drawing.Point(130, 20);
            this.numericUpDown_ULO_ALC_Threshold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_ULO_ALC_Threshold.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            -2147483648});
            this.numericUpDown_ULO_ALC_Threshold.Minimum = new decimal(new int[] {
            65,
            0,
            0,
            -2147483648});
            this.numericUpDown_ULO_ALC_Threshold.Name = "numericUpDown_ULO_ALC_Threshold";
            this.numericUpDown_ULO_ALC_Threshold.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_ULO_ALC_Threshold.TabIndex = 103;
            this.numericUpDown_ULO_ALC_Threshold.Value = new decimal(new int[] {
            15,
            0,
            0,
            -2147483648});
            this.numericUpDown_ULO_ALC_Threshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // numericUpDown_ULO_ALC_Threshold_Default
            // 
            this.numericUpDown_ULO_ALC_Threshold_Default.Location = new System.Drawing.Point(130, 47);
            this.numericUpDown_ULO_ALC_Threshold_Default.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_ULO_ALC_Threshold_Default.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ULO_ALC_Threshold_Default.Name = "numericUpDown_ULO_ALC_Threshold_Default";
            this.numericUpDown_ULO_ALC_Threshold_Default.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_ULO_ALC_Threshold_Default.TabIndex = 103;
            this.numericUpDown_ULO_ALC_Threshold_Default.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(5, 50);
            this.label59.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(43, 12);
            this.label59.TabIndex = 100;
            this.label59.Text = "Default";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(5, 25);
            this.label60.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(109, 12);
            this.label60.TabIndex = 100;
            this.label60.Text = "UL ALC Threshold";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.numericUpDown_DLI_AGC_Threshold);
            this.groupBox8.Controls.Add(this.numericUpDown_DLI_AGC_Threshold_Default);
            this.groupBox8.Controls.Add(this.label54);
            this.groupBox8.Controls.Add(this.label53);
            this.groupBox8.Location = new System.Drawing.Point(783, 329);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(210, 78);
            this.groupBox8.TabIndex = 167;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "AGC_Threshold";
            // 
            // numericUpDown_DLI_AGC_Threshold
            // 
            this.numericUpDown_DLI_AGC_Threshold.DecimalPlaces = 2;
            this.numericUpDown_DLI_AGC_Threshold.Location = new System.Drawing.Point(130, 17);
            this.numericUpDown_DLI_AGC_Threshold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_DLI_AGC_Threshold.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.numericUpDown_DLI_AGC_Threshold.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            -2147483648});
            this.numericUpDown_DLI_AGC_Threshold.Name = "numericUpDown_DLI_AGC_Threshold";
            this.numericUpDown_DLI_AGC_Threshold.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_DLI_AGC_Threshold.TabIndex = 103;
            this.numericUpDown_DLI_AGC_Threshold.Value = new decimal(new int[] {
            15,
            0,
            0,
            -2147483648});
            this.numericUpDown_DLI_AGC_Threshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // numericUpDown_DLI_AGC_Threshold_Default
            // 
            this.numericUpDown_DLI_AGC_Threshold_Default.Location = new System.Drawing.Point(130, 44);
            this.numericUpDown_DLI_AGC_Threshold_Default.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_DLI_AGC_Threshold_Default.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_DLI_AGC_Threshold_Default.Name = "numericUpDown_DLI_AGC_Threshold_Default";
            this.numericUpDown_DLI_AGC_Threshold_Default.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_DLI_AGC_Threshold_Default.TabIndex = 103;
            this.numericUpDown_DLI_AGC_Threshold_Default.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(5, 47);
            this.label54.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(43, 12);
            this.label54.TabIndex = 100;
            this.label54.Text = "Default";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(5, 25);
            this.label53.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(111, 12);
            this.label53.TabIndex = 100;
            this.label53.Text = "DL AGC Threshold";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label57);
            this.groupBox24.Controls.Add(this.label58);
            this.groupBox24.Controls.Add(this.numericUpDown_ULO_Shutdown_Threshold_Default);
            this.groupBox24.Controls.Add(this.numericUpDown_ULO_Shutdown_Threshold);
            this.groupBox24.Location = new System.Drawing.Point(783, 153);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(225, 79);
            this.groupBox24.TabIndex = 169;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Shutdown ThresHold";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(7, 25);
            this.label57.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(141, 12);
            this.label57.TabIndex = 100;
            this.label57.Text = "UL Shutdown Threshold";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(7, 48);
            this.label58.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(43, 12);
            this.label58.TabIndex = 100;
            this.label58.Text = "Default";
            // 
            // numericUpDown_ULO_Shutdown_Threshold_Default
            // 
            this.numericUpDown_ULO_Shutdown_Threshold_Default.Location = new System.Drawing.Point(151, 48);
            this.numericUpDown_ULO_Shutdown_Threshold_Default.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_ULO_Shutdown_Threshold_Default.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ULO_Shutdown_Threshold_Default.Name = "numericUpDown_ULO_Shutdown_Threshold_Default";
            this.numericUpDown_ULO_Shutdown_Threshold_Default.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_ULO_Shutdown_Threshold_Default.TabIndex = 145;
            this.numericUpDown_ULO_Shutdown_Threshold_Default.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // numericUpDown_ULO_Shutdown_Threshold
            // 
            this.numericUpDown_ULO_Shutdown_Threshold.DecimalPlaces = 2;
            this.numericUpDown_ULO_Shutdown_Threshold.Location = new System.Drawing.Point(151, 20);
            this.numericUpDown_ULO_Shutdown_Threshold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_ULO_Shutdown_Threshold.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            -2147483648});
            this.numericUpDown_ULO_Shutdown_Threshold.Minimum = new decimal(new int[] {
            65,
            0,
            0,
            -2147483648});
            this.numericUpDown_ULO_Shutdown_Threshold.Name = "numericUpDown_ULO_Shutdown_Threshold";
            this.numericUpDown_ULO_Shutdown_Threshold.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_ULO_Shutdown_Threshold.TabIndex = 145;
            this.numericUpDown_ULO_Shutdown_Threshold.Value = new decimal(new int[] {
            65,
            0,
            0,
            -2147483648});
            this.numericUpDown_ULO_Shutdown_Threshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.numericUpDown_ULO_Level_High_Threshold);
            this.groupBox26.Controls.Add(this.numericUpDown_DLI_Level_High_Threshold_default);
            this.groupBox26.Controls.Add(this.label61);
            this.groupBox26.Controls.Add(this.label63);
            this.groupBox26.Location = new System.Drawing.Point(783, 529);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(210, 111);
            this.groupBox26.TabIndex = 168;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Level ThresHold";
            // 
            // numericUpDown_ULO_Level_High_Threshold
            // 
            this.numericUpDown_ULO_Level_High_Threshold.DecimalPlaces = 2;
            this.numericUpDown_ULO_Level_High_Threshold.Location = new System.Drawing.Point(136, 23);
            this.numericUpDown_ULO_Level_High_Threshold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_ULO_Level_High_Threshold.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            -2147483648});
            this.numericUpDown_ULO_Level_High_Threshold.Minimum = new decimal(new int[] {
            57,
            0,
            0,
            -2147483648});
            this.numericUpDown_ULO_Level_High_Threshold.Name = "numericUpDown_ULO_Level_High_Threshold";
            this.numericUpDown_ULO_Level_High_Threshold.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_ULO_Level_High_Threshold.TabIndex = 103;
            this.numericUpDown_ULO_Level_High_Threshold.Value = new decimal(new int[] {
            16,
            0,
            0,
            -2147483648});
            this.numericUpDown_ULO_Level_High_Threshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // numericUpDown_DLI_Level_High_Threshold_default
            // 
            this.numericUpDown_DLI_Level_High_Threshold_default.Location = new System.Drawing.Point(136, 62);
            this.numericUpDown_DLI_Level_High_Threshold_default.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_DLI_Level_High_Threshold_default.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_DLI_Level_High_Threshold_default.Name = "numericUpDown_DLI_Level_High_Threshold_default";
            this.numericUpDown_DLI_Level_High_Threshold_default.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_DLI_Level_High_Threshold_default.TabIndex = 103;
            this.numericUpDown_DLI_Level_High_Threshold_default.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(7, 66);
            this.label61.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(43, 12);
            this.label61.TabIndex = 100;
            this.label61.Text = "Default";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 27);
            this.label63.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(119, 12);
            this.label63.TabIndex = 100;
            this.label63.Text = "ULO High Threshold";
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.label88);
            this.groupBox35.Controls.Add(this.label89);
            this.groupBox35.Controls.Add(this.numericUpDown_DLI_Shutdown_Threshold_Default);
            this.groupBox35.Controls.Add(this.numericUpDown_DLI_Shutdown_Threshold);
            this.groupBox35.Location = new System.Drawing.Point(783, 78);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(225, 68);
            this.groupBox35.TabIndex = 170;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Shutdown ThresHold";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(7, 25);
            this.label88.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(141, 12);
            this.label88.TabIndex = 100;
            this.label88.Text = "DL Shutdown Threshold";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(8, 47);
            this.label89.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(43, 12);
            this.label89.TabIndex = 100;
            this.label89.Text = "Default";
            // 
            // numericUpDown_DLI_Shutdown_Threshold_Default
            // 
            this.numericUpDown_DLI_Shutdown_Threshold_Default.Location = new System.Drawing.Point(152, 43);
            this.numericUpDown_DLI_Shutdown_Threshold_Default.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_DLI_Shutdown_Threshold_Default.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_DLI_Shutdown_Threshold_Default.Name = "numericUpDown_DLI_Shutdown_Threshold_Default";
            this.numericUpDown_DLI_Shutdown_Threshold_Default.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_DLI_Shutdown_Threshold_Default.TabIndex = 145;
            this.numericUpDown_DLI_Shutdown_Threshold_Default.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // numericUpDown_DLI_Shutdown_Threshold
            // 
            this.numericUpDown_DLI_Shutdown_Threshold.DecimalPlaces = 2;
            this.numericUpDown_DLI_Shutdown_Threshold.Location = new System.Drawing.Point(151, 16);
            this.numericUpDown_DLI_Shutdown_Threshold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_DLI_Shutdown_Threshold.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDown_DLI_Shutdown_Threshold.Minimum = new decimal(new int[] {
            22,
            0,
            0,
            -2147483648});
            this.numericUpDown_DLI_Shutdown_Threshold.Name = "numericUpDown_DLI_Shutdown_Threshold";
            this.numericUpDown_DLI_Shutdown_Threshold.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_DLI_Shutdown_Threshold.TabIndex = 145;
            this.numericUpDown_DLI_Shutdown_Threshold.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_DLI_Shutdown_Threshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_User_KeyDown);
            // 
            // button_Down
            // 
            this.button_Down.Location = new System.Drawing.Point(595, 509);
            this.button_Down.Name = "button_Down";
            this.button_Down.Size = new System.Drawing.Size(166, 23);
            this.button_Down.TabIndex = 165;
            this.button_Down.Text = "2 Step Down";
            this.button_Down.UseVisualStyleBackColor = true;
            this.button_Down.Click += new System.EventHandler(this.button_Down_Click);
            // 
            // button_TableAttribute_Default
            // 
            this.button_TableAttribute_Default.Location = new System.Drawing.Point(508, 507);
            this.button_TableAttribute_Default.Name = "button_TableAttribute_Default";
            this.button_TableAttribute_Default.Size = new System.Drawing.Size(77, 23);
            this.button_TableAttribute_Default.TabIndex = 164;
            this.button_TableAttribute_Default.Text = "Default";
            this.button_TableAttribute_Default.UseVisualStyleBackColor = true;
            this.button_TableAttribute_Default.Click += new System.EventHandler(this.button_TableAttribute_Default_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(333, 536);
            this.label45.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(59, 12);
            this.label45.TabIndex = 162;
            this.label45.Text = "Table Ref";
            // 
            // numericUpDown_TableRef
            // 
            this.numericUpDown_TableRef.Location = new System.Drawing.Point(417, 534);
            this.numericUpDown_TableRef.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            -2147483648});
            this.numericUpDown_TableRef.Name = "numericUpDown_TableRef";
            this.numericUpDown_TableRef.Size = new System.Drawing.Size(74, 21);
            this.numericUpDown_TableRef.TabIndex = 160;
            // 
            // label_TableLength
            // 
            this.label_TableLength.AutoSize = true;
            this.label_TableLength.Location = new System.Drawing.Point(333, 511);
            this.label_TableLength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_TableLength.Name = "label_TableLength";
            this.label_TableLength.Size = new System.Drawing.Size(79, 12);
            this.label_TableLength.TabIndex = 163;
            this.label_TableLength.Text = "Table Length";
            // 
            // numericUpDown_TableLength
            // 
            this.numericUpDown_TableLength.Location = new System.Drawing.Point(417, 509);
            this.numericUpDown_TableLength.Name = "numericUpDown_TableLength";
            this.numericUpDown_TableLength.Size = new System.Drawing.Size(74, 21);
            this.numericUpDown_TableLength.TabIndex = 161;
            // 
            // chart_Table
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_Table.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_Table.Legends.Add(legend1);
            this.chart_Table.Location = new System.Drawing.Point(328, 555);
            this.chart_Table.Name = "chart_Table";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_Table.Series.Add(series1);
            this.chart_Table.Size = new System.Drawing.Size(431, 168);
            this.chart_Table.TabIndex = 159;
            this.chart_Table.Text = "chart1";
            // 
            // button_AllExcelLoad
            // 
            this.button_AllExcelLoad.Location = new System.Drawing.Point(684, 450);
            this.button_AllExcelLoad.Name = "button_AllExcelLoad";
            this.button_AllExcelLoad.Size = new System.Drawing.Size(77, 56);
            this.button_AllExcelLoad.TabIndex = 158;
            this.button_AllExcelLoad.Text = "ALL ExcelLoad";
            this.button_AllExcelLoad.UseVisualStyleBackColor = true;
            this.button_AllExcelLoad.Click += new System.EventHandler(this.button_AllExcelLoad_Click);
            // 
            // button_AllExcelSave
            // 
            this.button_AllExcelSave.Location = new System.Drawing.Point(596, 450);
            this.button_AllExcelSave.Name = "button_AllExcelSave";
            this.button_AllExcelSave.Size = new System.Drawing.Size(77, 56);
            this.button_AllExcelSave.TabIndex = 157;
            this.button_AllExcelSave.Text = "ALL ExcelSave";
            this.button_AllExcelSave.UseVisualStyleBackColor = true;
            this.button_AllExcelSave.Click += new System.EventHandler(this.button_AllExcelSave_Click);
            // 
            // button_ExcelKill
            // 
            this.button_ExcelKill.Location = new System.Drawing.Point(508, 450);
            this.button_ExcelKill.Name = "button_ExcelKill";
            this.button_ExcelKill.Size = new System.Drawing.Size(77, 56);
            this.button_ExcelKill.TabIndex = 156;
            this.button_ExcelKill.Text = "Excell Kill";
            this.button_ExcelKill.UseVisualStyleBackColor = true;
            this.button_ExcelKill.Click += new System.EventHandler(this.button_ExcelKill_Click);
            // 
            // button_ExcelLoad
            // 
            this.button_ExcelLoad.Location = new System.Drawing.Point(420, 450);
            this.button_ExcelLoad.Name = "button_ExcelLoad";
            this.button_ExcelLoad.Size = new System.Drawing.Size(77, 56);
            this.button_ExcelLoad.TabIndex = 154;
            this.button_ExcelLoad.Text = "ExcelLoad";
            this.button_ExcelLoad.UseVisualStyleBackColor = true;
            this.button_ExcelLoad.Click += new System.EventHandler(this.button_ExcelLoad_Click);
            // 
            // button_ExcelSave
            // 
            this.button_ExcelSave.Location = new System.Drawing.Point(332, 450);
            this.button_ExcelSave.Name = "button_ExcelSave";
            this.button_ExcelSave.Size = new System.Drawing.Size(77, 56);
            this.button_ExcelSave.TabIndex = 155;
            this.button_ExcelSave.Text = "ExcelSave";
            this.button_ExcelSave.UseVisualStyleBackColor = true;
            this.button_ExcelSave.Click += new System.EventHandler(this.button_ExcelSave_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButton_ATT4);
            this.groupBox7.Controls.Add(this.radioButton_ATT3);
            this.groupBox7.Controls.Add(this.radioButton_ATT2);
            this.groupBox7.Controls.Add(this.radioButton_ATT1);
            this.groupBox7.Controls.Add(this.button_TableUL);
            this.groupBox7.Controls.Add(this.button_TableDL);
            this.groupBox7.Controls.Add(this.label_Table_ATTUL);
            this.groupBox7.Controls.Add(this.numericUpDown_TableUL);
            this.groupBox7.Controls.Add(this.label_Table_ATTDL);
            this.groupBox7.Controls.Add(this.numericUpDown_TableDL);
            this.groupBox7.Location = new System.Drawing.Point(335, 327);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(429, 117);
            this.groupBox7.TabIndex = 153;
            this.groupBox7.TabStop = false;
            // 
            // radioButton_ATT4
            // 
            this.radioButton_ATT4.AutoSize = true;
            this.radioButton_ATT4.Location = new System.Drawing.Point(338, 20);
            this.radioButton_ATT4.Name = "radioButton_ATT4";
            this.radioButton_ATT4.Size = new System.Drawing.Size(53, 16);
            this.radioButton_ATT4.TabIndex = 110;
            this.radioButton_ATT4.Text = "ATT4";
            this.radioButton_ATT4.UseVisualStyleBackColor = true;
            this.radioButton_ATT4.CheckedChanged += new System.EventHandler(this.radioButton_ATT_CheckedChanged);
            // 
            // radioButton_ATT3
            // 
            this.radioButton_ATT3.AutoSize = true;
            this.radioButton_ATT3.Location = new System.Drawing.Point(240, 20);
            this.radioButton_ATT3.Name = "radioButton_ATT3";
            this.radioButton_ATT3.Size = new System.Drawing.Size(53, 16);
            this.radioButton_ATT3.TabIndex = 110;
            this.radioButton_ATT3.Text = "ATT3";
            this.radioButton_ATT3.UseVisualStyleBackColor = true;
            this.radioButton_ATT3.CheckedChanged += new System.EventHandler(this.radioButton_ATT_CheckedChanged);
            // 
            // radioButton_ATT2
            // 
            this.radioButton_ATT2.AutoSize = true;
            this.radioButton_ATT2.Location = new System.Drawing.Point(142, 20);
            this.radioButton_ATT2.Name = "radioButton_ATT2";
            this.radioButton_ATT2.Size = new System.Drawing.Size(53, 16);
            this.radioButton_ATT2.TabIndex = 110;
            this.radioButton_ATT2.Text = "ATT2";
            this.radioButton_ATT2.UseVisualStyleBackColor = true;
            this.radioButton_ATT2.CheckedChanged += new System.EventHandler(this.radioButton_ATT_CheckedChanged);
            // 
            // radioButton_ATT1
            // 
            this.radioButton_ATT1.AutoSize = true;
            this.radioButton_ATT1.Checked = true;
            this.radioButton_ATT1.Location = new System.Drawing.Point(44, 20);
            this.radioButton_ATT1.Name = "radioButton_ATT1";
            this.radioButton_ATT1.Size = new System.Drawing.Size(53, 16);
            this.radioButton_ATT1.TabIndex = 110;
            this.radioButton_ATT1.TabStop = true;
            this.radioButton_ATT1.Text = "ATT1";
            this.radioButton_ATT1.UseVisualStyleBackColor = true;
            this.radioButton_ATT1.CheckedChanged += new System.EventHandler(this.radioButton_ATT_CheckedChanged);
            // 
            // button_TableUL
            // 
            this.button_TableUL.Location = new System.Drawing.Point(291, 85);
            this.button_TableUL.Name = "button_TableUL";
            this.button_TableUL.Size = new System.Drawing.Size(75, 23);
            this.button_TableUL.TabIndex = 108;
            this.button_TableUL.Text = "APPLY";
            this.button_TableUL.UseVisualStyleBackColor = true;
            this.button_TableUL.Click += new System.EventHandler(this.button_TableUL_Click);
            // 
            // button_TableDL
            // 
            this.button_TableDL.Location = new System.Drawing.Point(291, 55);
            this.button_TableDL.Name = "button_TableDL";
            this.button_TableDL.Size = new System.Drawing.Size(75, 23);
            this.button_TableDL.TabIndex = 109;
            this.button_TableDL.Text = "APPLY";
            this.button_TableDL.UseVisualStyleBackColor = true;
            this.button_TableDL.Click += new System.EventHandler(this.button_TableDL_Click);
            // 
            // label_Table_ATTUL
            // 
            this.label_Table_ATTUL.AutoSize = true;
            this.label_Table_ATTUL.Location = new System.Drawing.Point(59, 92);
            this.label_Table_ATTUL.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Table_ATTUL.Name = "label_Table_ATTUL";
            this.label_Table_ATTUL.Size = new System.Drawing.Size(56, 12);
            this.label_Table_ATTUL.TabIndex = 104;
            this.label_Table_ATTUL.Text = "ATT_UL1";
            // 
            // numericUpDown_TableUL
            // 
            this.numericUpDown_TableUL.DecimalPlaces = 1;
            this.numericUpDown_TableUL.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown_TableUL.Location = new System.Drawing.Point(150, 87);
            this.numericUpDown_TableUL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_TableUL.Maximum = new decimal(new int[] {
            3125,
            0,
            0,
            131072});
            this.numericUpDown_TableUL.Name = "numericUpDown_TableUL";
            this.numericUpDown_TableUL.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_TableUL.TabIndex = 106;
            // 
            // label_Table_ATTDL
            // 
            this.label_Table_ATTDL.AutoSize = true;
            this.label_Table_ATTDL.Location = new System.Drawing.Point(59, 59);
            this.label_Table_ATTDL.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Table_ATTDL.Name = "label_Table_ATTDL";
            this.label_Table_ATTDL.Size = new System.Drawing.Size(56, 12);
            this.label_Table_ATTDL.TabIndex = 105;
            this.label_Table_ATTDL.Text = "ATT_DL1";
            // 
            // numericUpDown_TableDL
            // 
            this.numericUpDown_TableDL.DecimalPlaces = 1;
            this.numericUpDown_TableDL.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown_TableDL.Location = new System.Drawing.Point(150, 55);
            this.numericUpDown_TableDL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numericUpDown_TableDL.Maximum = new decimal(new int[] {
            3125,
            0,
            0,
            131072});
            this.numericUpDown_TableDL.Name = "numericUpDown_TableDL";
            this.numericUpDown_TableDL.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_TableDL.TabIndex = 107;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.numericUpDown_CurrentOutput);
            this.groupBox6.Controls.Add(this.numericUpDown_MultiOffset);
            this.groupBox6.Controls.Add(this.numericUpDown_MultiSet);
            this.groupBox6.Controls.Add(this.button_CurrentOutput);
            this.groupBox6.Controls.Add(this.button_MultiSet);
            this.groupBox6.Controls.Add(this.button_MultiOffset);
            this.groupBox6.Location = new System.Drawing.Point(334, 196);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(429, 125);
            this.groupBox6.TabIndex = 151;
            this.groupBox6.TabStop = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(58, 88);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(86, 12);
            this.label31.TabIndex = 7;
            this.label31.Text = "Current Output";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(59, 55);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(68, 12);
            this.label30.TabIndex = 7;
            this.label30.Text = "Multi Offset";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(59, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 12);
            this.label29.TabIndex = 7;
            this.label29.Text = "Multi Set";
            // 
            // numericUpDown_CurrentOutput
            // 
            this.numericUpDown_CurrentOutput.DecimalPlaces = 3;
            this.numericUpDown_CurrentOutput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_CurrentOutput.Location = new System.Drawing.Point(150, 86);
            this.numericUpDown_CurrentOutput.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_CurrentOutput.Name = "numericUpDown_CurrentOutput";
            this.numericUpDown_CurrentOutput.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_CurrentOutput.TabIndex = 6;
            // 
            // numericUpDown_MultiOffset
            // 
            this.numericUpDown_MultiOffset.DecimalPlaces = 1;
            this.numericUpDown_MultiOffset.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown_MultiOffset.Location = new System.Drawing.Point(150, 53);
            this.numericUpDown_MultiOffset.Maximum = new decimal(new int[] {
            315,
            0,
            0,
            65536});
            this.numericUpDown_MultiOffset.Minimum = new decimal(new int[] {
            315,
            0,
            0,
            -2147418112});
            this.numericUpDown_MultiOffset.Name = "numericUpDown_MultiOffset";
            this.numericUpDown_MultiOffset.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_MultiOffset.TabIndex = 6;
            // 
            // numericUpDown_MultiSet
            // 
            this.numericUpDown_MultiSet.DecimalPlaces = 1;
            this.numericUpDown_MultiSet.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown_MultiSet.Location = new System.Drawing.Point(150, 23);
            this.numericUpDown_MultiSet.Maximum = new decimal(new int[] {
            315,
            0,
            0,
            65536});
            this.numericUpDown_MultiSet.Minimum = new decimal(new int[] {
            315,
            0,
            0,
            -2147418112});
            this.numericUpDown_MultiSet.Name = "numericUpDown_MultiSet";
            this.numericUpDown_MultiSet.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_MultiSet.TabIndex = 6;
            // 
            // button_CurrentOutput
            // 
            this.button_CurrentOutput.Location = new System.Drawing.Point(291, 83);
            this.button_CurrentOutput.Name = "button_CurrentOutput";
            this.button_CurrentOutput.Size = new System.Drawing.Size(75, 23);
            this.button_CurrentOutput.TabIndex = 1;
            this.button_CurrentOutput.Text = "APPLY";
            this.button_CurrentOutput.UseVisualStyleBackColor = true;
            this.button_CurrentOutput.Click += new System.EventHandler(this.button_CurrentOutput_Click);
            // 
            // button_MultiSet
            // 
            this.button_MultiSet.Location = new System.Drawing.Point(291, 20);
            this.button_MultiSet.Name = "button_MultiSet";
            this.button_MultiSet.Size = new System.Drawing.Size(75, 23);
            this.button_MultiSet.TabIndex = 2;
            this.button_MultiSet.Text = "APPLY";
            this.button_MultiSet.UseVisualStyleBackColor = true;
            this.button_MultiSet.Click += new System.EventHandler(this.button_MultiSet_Click);
            // 
            // button_MultiOffset
            // 
            this.button_MultiOffset.Location = new System.Drawing.Point(291, 53);
            this.button_MultiOffset.Name = "button_MultiOffset";
            this.button_MultiOffset.Size = new System.Drawing.Size(75, 23);
            this.button_MultiOffset.TabIndex = 3;
            this.button_MultiOffset.Text = "APPLY";
            this.button_MultiOffset.UseVisualStyleBackColor = true;
            this.button_MultiOffset.Click += new System.EventHandler(this.button_MultiOffset_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox_TableName);
            this.groupBox3.Controls.Add(this.label_Function);
            this.groupBox3.Controls.Add(this.label_Table);
            this.groupBox3.Controls.Add(this.button_Expansion);
            this.groupBox3.Controls.Add(this.button_FileLoad);
            this.groupBox3.Controls.Add(this.button_FileSave);
            this.groupBox3.Controls.Add(this.button_Initialize);
            this.groupBox3.Location = new System.Drawing.Point(334, 71);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(429, 113);
            this.groupBox3.TabIndex = 152;
            this.groupBox3.TabStop = false;
            // 
            // comboBox_TableName
            // 
            this.comboBox_TableName.FormattingEnabled = true;
            this.comboBox_TableName.Items.AddRange(new object[] {
            "ATT_DL1",
            "ATT_DL2",
            "ATT_DL3",
            "ATT_DL4",
            "ATT_UL1",
            "ATT_UL2",
            "ATT_UL3",
            "ATT_UL4",
            "DET_DL1",
            "DET_DL2",
            "DET_DL3",
            "DET_DL4",
            "DET_UL1",
            "DET_UL2",
            "DET_UL3",
            "DET_UL4",
            "TEMP_DL1",
            "TEMP_DL2",
            "TEMP_DL3",
            "TEMP_DL4",
            "TEMP_UL1",
            "TEMP_UL2",
            "TEMP_UL3",
            "TEMP_UL4"});
            this.comboBox_TableName.Location = new System.Drawing.Point(86, 31);
            this.comboBox_TableName.Name = "comboBox_TableName";
            this.comboBox_TableName.Size = new System.Drawing.Size(318, 20);
            this.comboBox_TableName.TabIndex = 2;
            this.comboBox_TableName.Text = "ATT_DL1";
            this.comboBox_TableName.SelectedIndexChanged += new System.EventHandler(this.comboBox_TableName_SelectedIndexChanged);
            // 
            // label_Function
            // 
            this.label_Function.AutoSize = true;
            this.label_Function.Location = new System.Drawing.Point(22, 76);
            this.label_Function.Name = "label_Function";
            this.label_Function.Size = new System.Drawing.Size(53, 12);
            this.label_Function.TabIndex = 1;
            this.label_Function.Text = "Function";
            // 
            // label_Table
            // 
            this.label_Table.AutoSize = true;
            this.label_Table.Location = new System.Drawing.Point(22, 36);
            this.label_Table.Name = "label_Table";
            this.label_Table.Size = new System.Drawing.Size(37, 12);
            this.label_Table.TabIndex = 1;
            this.label_Table.Text = "Table";
            // 
            // button_Expansion
            // 
            this.button_Expansion.Location = new System.Drawing.Point(167, 71);
            this.button_Expansion.Name = "button_Expansion";
            this.button_Expansion.Size = new System.Drawing.Size(75, 23);
            this.button_Expansion.TabIndex = 0;
            this.button_Expansion.Text = "Expansion";
            this.button_Expansion.UseVisualStyleBackColor = true;
            this.button_Expansion.Click += new System.EventHandler(this.button_Expansion_Click);
            // 
            // button_FileLoad
            // 
            this.button_FileLoad.Location = new System.Drawing.Point(329, 71);
            this.button_FileLoad.Name = "button_FileLoad";
            this.button_FileLoad.Size = new System.Drawing.Size(75, 23);
            this.button_FileLoad.TabIndex = 0;
            this.button_FileLoad.Text = "File Load";
            this.button_FileLoad.UseVisualStyleBackColor = true;
            this.button_FileLoad.Click += new System.EventHandler(this.button_FileLoad_Click);
            // 
            // button_FileSave
            // 
            this.button_FileSave.Location = new System.Drawing.Point(248, 71);
            this.button_FileSave.Name = "button_FileSave";
            this.button_FileSave.Size = new System.Drawing.Size(75, 23);
            this.button_FileSave.TabIndex = 0;
            this.button_FileSave.Text = "File Save";
            this.button_FileSave.UseVisualStyleBackColor = true;
            this.button_FileSave.Click += new System.EventHandler(this.button_FileSave_Click);
            // 
            // button_Initialize
            // 
            this.button_Initialize.Location = new System.Drawing.Point(86, 71);
            this.button_Initialize.Name = "button_Initialize";
            this.button_Initialize.Size = new System.Drawing.Size(75, 23);
            this.button_Initialize.TabIndex = 0;
            this.button_Initialize.Text = "Initalize";
            this.button_Initialize.UseVisualStyleBackColor = true;
            this.button_Initialize.Click += new System.EventHandler(this.button_Initialize_Click);
            // 
            // dataGridView_TableSetting
            // 
            this.dataGridView_TableSetting.AllowUserToAddRows = false;
            this.dataGridView_TableSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TableSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_DB,
            this.Column_Offset});
            this.dataGridView_TableSetting.Location = new System.Drawing.Point(12, 71);
            this.dataGridView_TableSetting.Name = "dataGridView_TableSetting";
            this.dataGridView_TableSetting.RowHeadersWidth = 50;
            this.dataGridView_TableSetting.RowTemplate.Height = 23;
            this.dataGridView_TableSetting.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_TableSetting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_TableSetting.Size = new System.Drawing.Size(296, 524);
            this.dataGridView_TableSetting.TabIndex = 150;
            // 
            // Column_DB
            // 
            this.Column_DB.HeaderText = "DB";
            this.Column_DB.Name = "Column_DB";
            this.Column_DB.ReadOnly = true;
            this.Column_DB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Offset
            // 
            this.Column_Offset.HeaderText = "Offset";
            this.Column_Offset.Name = "Column_Offset";
            this.Column_Offset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // button_ZeroWrite
            // 
            this.button_ZeroWrite.Location = new System.Drawing.Point(823, 736);
            this.button_ZeroWrite.Name = "button_ZeroWrite";
            this.button_ZeroWrite.Size = new System.Drawing.Size(203, 34);
            this.button_ZeroWrite.TabIndex = 149;
            this.button_ZeroWrite.Text = "ZERO SET";
            this.button_ZeroWrite.UseVisualStyleBackColor = true;
            this.button_ZeroWrite.Click += new System.EventHandler(this.button_ZeroWrite_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(97)))), ((int)(((byte)(146)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1134, 54);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(24, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "Hidden";
            // 
            // Hidden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1085, 782);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Hidden";
            this.Text = "Hidden";
            this.Load += new System.EventHandler(this.Hidden_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_UL3_TableOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_UL4_TableOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_UL2_TableOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_UL1_TableOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DL_TableOffset)).EndInit();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Level_High_Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Level_Low_Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Level_High_Low_Threshold_default)).EndInit();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ULO_ALC_Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ULO_ALC_Threshold_Default)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_AGC_Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_AGC_Threshold_Default)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ULO_Shutdown_Threshold_Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ULO_Shutdown_Threshold)).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ULO_Level_High_Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Level_High_Threshold_default)).EndInit();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Shutdown_Threshold_Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DLI_Shutdown_Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TableRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TableLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Table)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TableUL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TableDL)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CurrentOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MultiOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MultiSet)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TableSetting)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_ZeroWrite;
        private System.Windows.Forms.Button button_Down;
        private System.Windows.Forms.Button button_TableAttribute_Default;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown numericUpDown_TableRef;
        private System.Windows.Forms.Label label_TableLength;
        private System.Windows.Forms.NumericUpDown numericUpDown_TableLength;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Table;
        private System.Windows.Forms.Button button_AllExcelLoad;
        private System.Windows.Forms.Button button_AllExcelSave;
        private System.Windows.Forms.Button button_ExcelKill;
        private System.Windows.Forms.Button button_ExcelLoad;
        private System.Windows.Forms.Button button_ExcelSave;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButton_ATT4;
        private System.Windows.Forms.RadioButton radioButton_ATT3;
        private System.Windows.Forms.RadioButton radioButton_ATT2;
        private System.Windows.Forms.RadioButton radioButton_ATT1;
        private System.Windows.Forms.Button button_TableUL;
        private System.Windows.Forms.Button button_TableDL;
        private System.Windows.Forms.Label label_Table_ATTUL;
        public System.Windows.Forms.NumericUpDown numericUpDown_TableUL;
        private System.Windows.Forms.Label label_Table_ATTDL;
        public System.Windows.Forms.NumericUpDown numericUpDown_TableDL;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown numericUpDown_MultiOffset;
        private System.Windows.Forms.NumericUpDown numericUpDown_MultiSet;
        private System.Windows.Forms.Button button_CurrentOutput;
        private System.Windows.Forms.Button button_MultiSet;
        private System.Windows.Forms.Button button_MultiOffset;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox_TableName;
        private System.Windows.Forms.Label label_Function;
        private System.Windows.Forms.Label label_Table;
        private System.Windows.Forms.Button button_Expansion;
        private System.Windows.Forms.Button button_FileLoad;
        private System.Windows.Forms.Button button_FileSave;
        private System.Windows.Forms.Button button_Initialize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DB;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Offset;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        public System.Windows.Forms.DataGridView dataGridView_TableSetting;
        public System.Windows.Forms.NumericUpDown numericUpDown_CurrentOutput;
        private System.Windows.Forms.GroupBox groupBox36;
        public System.Windows.Forms.NumericUpDown numericUpDown_DLI_Level_High_Low_Threshold_default;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.GroupBox groupBox25;
        public System.Windows.Forms.NumericUpDown numericUpDown_ULO_ALC_Threshold;
        public System.Windows.Forms.NumericUpDown numericUpDown_ULO_ALC_Threshold_Default;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.GroupBox groupBox8;
        public System.Windows.Forms.NumericUpDown numericUpDown_DLI_AGC_Threshold;
        public System.Windows.Forms.NumericUpDown numericUpDown_DLI_AGC_Threshold_Default;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        public System.Windows.Forms.NumericUpDown numericUpDown_ULO_Shutdown_Threshold_Default;
        public System.Windows.Forms.NumericUpDown numericUpDown_ULO_Shutdown_Threshold;
        private System.Windows.Forms.GroupBox groupBox26;
        public System.Windows.Forms.NumericUpDown numericUpDown_ULO_Level_High_Threshold;
        public System.Windows.Forms.NumericUpDown numericUpDown_DLI_Level_High_Threshold_default;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        public System.Windows.Forms.NumericUpDown numericUpDown_DLI_Shutdown_Threshold_Default;
        public System.Windows.Forms.NumericUpDown numericUpDown_DLI_Shutdown_Threshold;
        public System.Windows.Forms.NumericUpDown numericUpDown_DLI_Level_High_Threshold;
        public System.Windows.Forms.NumericUpDown numericUpDown_DLI_Level_Low_Threshold;
        private System.Windows.Forms.Button button_PCBVersionSet;
        private System.Windows.Forms.Button button_SerialNumberSet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_ManufactureDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_SerialNumber;
        private System.Windows.Forms.TextBox textBox_PcbVersion;
        private System.Windows.Forms.TextBox textBox_SerialNumber;
        private System.Windows.Forms.Button button_ManufactureSet;
        private System.Windows.Forms.NumericUpDown numericUpDown_UL3_TableOffset;
        private System.Windows.Forms.NumericUpDown numericUpDown_UL4_TableOffset;
        private System.Windows.Forms.NumericUpDown numericUpDown_UL2_TableOffset;
        private System.Windows.Forms.NumericUpDown numericUpDown_UL1_TableOffset;
        private System.Windows.Forms.NumericUpDown numericUpDown_DL_TableOffset;
    }
}
