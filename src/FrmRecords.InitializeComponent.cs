/*
 * Builds the form's three-tab control tree and wires its button, timer and text-change handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RV2000
{
    public partial class FrmRecords : Form
    {
        /// <summary>
        /// Suspends layout before configuring controls, then passes the remaining setup to four
        /// further part methods.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmr_MainSend = new System.Windows.Forms.Timer(this.components);
            this.tabControl_debug = new System.Windows.Forms.TabControl();
            this.tabPage_rec = new System.Windows.Forms.TabPage();
            this.Btn_SourceTXT = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_ErrNum = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_SaveCSV = new System.Windows.Forms.Button();
            this.btn_SaveTxt = new System.Windows.Forms.Button();
            this.btn_SaveExcel = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.lblByte_counter = new System.Windows.Forms.Label();
            this.btnPrev = new System.Windows.Forms.Button();
            this.lblByteTotal = new System.Windows.Forms.Label();
            this.lblrevLength = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labPageIndex = new System.Windows.Forms.Label();
            this.labRecordCount = new System.Windows.Forms.Label();
            this.btnFirst = new System.Windows.Forms.Button();
            this.RecSource_group = new System.Windows.Forms.GroupBox();
            this.Btn_Inputtxt = new System.Windows.Forms.Button();
            this.Btn_Totxt = new System.Windows.Forms.Button();
            this.txtRecSource = new System.Windows.Forms.RichTextBox();
            this.Btn_ClearRecData = new System.Windows.Forms.Button();
            this.Btn_DoData = new System.Windows.Forms.Button();
            this.lblRnum = new System.Windows.Forms.Label();
            this.rightCommand_group = new System.Windows.Forms.GroupBox();
            this.Lbl_UploadTimer = new System.Windows.Forms.Label();
            this.FwProcessBar = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_all = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl_current = new System.Windows.Forms.Label();
            this.Btn_SeeDebug = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_CloseSource = new System.Windows.Forms.Button();
            this.btn_readCurrentPage = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCurrentP = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_rec_pos = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_recPages = new System.Windows.Forms.TextBox();
            this.txt_rec_number = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Btn_ReadRECinfo = new System.Windows.Forms.Button();
            this.Btn_ReadAllRec = new System.Windows.Forms.Button();
            this.tabPage_set = new System.Windows.Forms.TabPage();
            this.pl_SendBatch = new System.Windows.Forms.Panel();
            this.btn_sysSet27 = new System.Windows.Forms.Button();
            this.btn_sysSet26 = new System.Windows.Forms.Button();
            this.txt_setData27 = new System.Windows.Forms.TextBox();
            this.btn_Send27 = new System.Windows.Forms.Button();
            this.lllab27 = new System.Windows.Forms.Label();
            this.txt_setData26 = new System.Windows.Forms.TextBox();
            this.btn_Send26 = new System.Windows.Forms.Button();
            this.lllab26 = new System.Windows.Forms.Label();
            this.btn_sysSet19 = new System.Windows.Forms.Button();
            this.txt_setData19 = new System.Windows.Forms.TextBox();
            this.btn_Send19 = new System.Windows.Forms.Button();
            this.lllab19 = new System.Windows.Forms.Label();
            this.btn_sysSet18 = new System.Windows.Forms.Button();
            this.txt_setData18 = new System.Windows.Forms.TextBox();
            this.btn_Send18 = new System.Windows.Forms.Button();
            this.lllab18 = new System.Windows.Forms.Label();
            this.btn_sysSet34 = new System.Windows.Forms.Button();
            this.btn_sysSet33 = new System.Windows.Forms.Button();
            this.btn_sysSet32 = new System.Windows.Forms.Button();
            this.btn_sysSet31 = new System.Windows.Forms.Button();
            this.btn_sysSet30 = new System.Windows.Forms.Button();
            this.btn_sysSet29 = new System.Windows.Forms.Button();
            this.btn_sysSet28 = new System.Windows.Forms.Button();
            this.btn_sysSet25 = new System.Windows.Forms.Button();
            this.btn_sysSet24 = new System.Windows.Forms.Button();
            this.btn_sysSet23 = new System.Windows.Forms.Button();
            this.btn_sysSet22 = new System.Windows.Forms.Button();
            this.btn_sysSet21 = new System.Windows.Forms.Button();
            this.btn_sysSet20 = new System.Windows.Forms.Button();
            this.txt_setData34 = new System.Windows.Forms.TextBox();
            this.btn_Send34 = new System.Windows.Forms.Button();
            this.lllab34 = new System.Windows.Forms.Label();
            this.txt_setData33 = new System.Windows.Forms.TextBox();
            this.btn_Send33 = new System.Windows.Forms.Button();
            this.lllab33 = new System.Windows.Forms.Label();
            this.txt_setData32 = new System.Windows.Forms.TextBox();
            this.btn_Send32 = new System.Windows.Forms.Button();
            this.lllab32 = new System.Windows.Forms.Label();
            this.txt_setData31 = new System.Windows.Forms.TextBox();
            this.btn_Send31 = new System.Windows.Forms.Button();
            this.lllab31 = new System.Windows.Forms.Label();
            this.txt_setData30 = new System.Windows.Forms.TextBox();
            this.btn_Send30 = new System.Windows.Forms.Button();
            this.lllab30 = new System.Windows.Forms.Label();
            this.txt_setData29 = new System.Windows.Forms.TextBox();
            this.btn_Send29 = new System.Windows.Forms.Button();
            this.lllab29 = new System.Windows.Forms.Label();
            this.txt_setData28 = new System.Windows.Forms.TextBox();
            this.btn_Send28 = new System.Windows.Forms.Button();
            this.lllab28 = new System.Windows.Forms.Label();
            this.txt_setData25 = new System.Windows.Forms.TextBox();
            this.btn_Send25 = new System.Windows.Forms.Button();
            this.lllab25 = new System.Windows.Forms.Label();
            this.txt_setData24 = new System.Windows.Forms.TextBox();
            this.btn_Send24 = new System.Windows.Forms.Button();
            this.lllab24 = new System.Windows.Forms.Label();
            this.txt_setData23 = new System.Windows.Forms.TextBox();
            this.btn_Send23 = new System.Windows.Forms.Button();
            this.lllab23 = new System.Windows.Forms.Label();
            this.txt_setData22 = new System.Windows.Forms.TextBox();
            this.btn_Send22 = new System.Windows.Forms.Button();
            this.lllab22 = new System.Windows.Forms.Label();
            this.txt_setData21 = new System.Windows.Forms.TextBox();
            this.btn_Send21 = new System.Windows.Forms.Button();
            this.lllab21 = new System.Windows.Forms.Label();
            this.txt_setData20 = new System.Windows.Forms.TextBox();
            this.btn_Send20 = new System.Windows.Forms.Button();
            this.lllab20 = new System.Windows.Forms.Label();
            this.Btn_WriteClock = new System.Windows.Forms.Button();
            this.btn_sysSet43 = new System.Windows.Forms.Button();
            this.txt_setData43 = new System.Windows.Forms.TextBox();
            this.btn_Send43 = new System.Windows.Forms.Button();
            this.lllab43 = new System.Windows.Forms.Label();
            this.btn_SetToZero = new System.Windows.Forms.Button();
            this.btn_WriteAllSet4 = new System.Windows.Forms.Button();
            this.btn_readAllSet4 = new System.Windows.Forms.Button();
            this.btn_sysSet50 = new System.Windows.Forms.Button();
            this.btn_Send50 = new System.Windows.Forms.Button();
            this.txt_setData50 = new System.Windows.Forms.TextBox();
            this.lllab50 = new System.Windows.Forms.Label();
            this.btn_WriteAllSet1 = new System.Windows.Forms.Button();
            this.btn_readAllSet1 = new System.Windows.Forms.Button();
            this.btn_WriteAllSet2 = new System.Windows.Forms.Button();
            this.btn_readAllSet2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_sysSet46 = new System.Windows.Forms.Button();
            this.btn_sysSet49 = new System.Windows.Forms.Button();
            this.btn_sysSet48 = new System.Windows.Forms.Button();
            this.btn_sysSet47 = new System.Windows.Forms.Button();
            this.btn_Send49 = new System.Windows.Forms.Button();
            this.btn_Send48 = new System.Windows.Forms.Button();
            this.btn_Send47 = new System.Windows.Forms.Button();
            this.btn_Send46 = new System.Windows.Forms.Button();
            this.btn_sysSet45 = new System.Windows.Forms.Button();
            this.btn_sysSet44 = new System.Windows.Forms.Button();
            this.btn_Send45 = new System.Windows.Forms.Button();
            this.btn_Send44 = new System.Windows.Forms.Button();
            this.btn_sysSet10 = new System.Windows.Forms.Button();
            this.btn_sysSet9 = new System.Windows.Forms.Button();
            this.txt_setData10 = new System.Windows.Forms.TextBox();
            this.btn_Send10 = new System.Windows.Forms.Button();
            this.lllab10 = new System.Windows.Forms.Label();
            this.txt_setData9 = new System.Windows.Forms.TextBox();
            this.btn_Send9 = new System.Windows.Forms.Button();
            this.lllab9 = new System.Windows.Forms.Label();
            this.btn_sysSet2 = new System.Windows.Forms.Button();
            this.txt_setData2 = new System.Windows.Forms.TextBox();
            this.btn_Send2 = new System.Windows.Forms.Button();
            this.lllab2 = new System.Windows.Forms.Label();
            this.btn_sysSet1 = new System.Windows.Forms.Button();
            this.txt_setData1 = new System.Windows.Forms.TextBox();
            this.btn_Send1 = new System.Windows.Forms.Button();
            this.lllab1 = new System.Windows.Forms.Label();
            this.btn_sysSet37 = new System.Windows.Forms.Button();
            this.btn_sysSet42 = new System.Windows.Forms.Button();
            this.btn_sysSet41 = new System.Windows.Forms.Button();
            this.btn_sysSet40 = new System.Windows.Forms.Button();
            this.btn_sysSet39 = new System.Windows.Forms.Button();
            this.btn_sysSet38 = new System.Windows.Forms.Button();
            this.txt_setData49 = new System.Windows.Forms.TextBox();
            this.lllab49 = new System.Windows.Forms.Label();
            this.txt_setData47 = new System.Windows.Forms.TextBox();
            this.lllab47 = new System.Windows.Forms.Label();
            this.txt_setData48 = new System.Windows.Forms.TextBox();
            this.lllab46 = new System.Windows.Forms.Label();
            this.txt_setData44 = new System.Windows.Forms.TextBox();
            this.lllab48 = new System.Windows.Forms.Label();
            this.txt_setData46 = new System.Windows.Forms.TextBox();
            this.lllab45 = new System.Windows.Forms.Label();
            this.txt_setData45 = new System.Windows.Forms.TextBox();
            this.lllab44 = new System.Windows.Forms.Label();
            this.txt_setData42 = new System.Windows.Forms.TextBox();
            this.btn_Send42 = new System.Windows.Forms.Button();
            this.lllab42 = new System.Windows.Forms.Label();
            this.txt_setData41 = new System.Windows.Forms.TextBox();
            this.btn_Send41 = new System.Windows.Forms.Button();
            this.lllab41 = new System.Windows.Forms.Label();
            this.txt_setData40 = new System.Windows.Forms.TextBox();
            this.btn_Send40 = new System.Windows.Forms.Button();
            this.lllab40 = new System.Windows.Forms.Label();
            this.txt_setData39 = new System.Windows.Forms.TextBox();
            this.btn_Send39 = new System.Windows.Forms.Button();
            this.lllab39 = new System.Windows.Forms.Label();
            this.txt_setData38 = new System.Windows.Forms.TextBox();
            this.btn_Send38 = new System.Windows.Forms.Button();
            this.lllab38 = new System.Windows.Forms.Label();
            this.txt_setData37 = new System.Windows.Forms.TextBox();
            this.btn_Send37 = new System.Windows.Forms.Button();
            this.lllab37 = new System.Windows.Forms.Label();
            this.btn_sysSet36 = new System.Windows.Forms.Button();
            this.btn_sysSet35 = new System.Windows.Forms.Button();
            this.btn_sysSet17 = new System.Windows.Forms.Button();
            this.btn_sysSet16 = new System.Windows.Forms.Button();
            this.btn_sysSet15 = new System.Windows.Forms.Button();
            this.btn_sysSet14 = new System.Windows.Forms.Button();
            this.btn_sysSet13 = new System.Windows.Forms.Button();
            this.btn_sysSet12 = new System.Windows.Forms.Button();
            this.btn_sysSet11 = new System.Windows.Forms.Button();
            this.btn_sysSet8 = new System.Windows.Forms.Button();
            this.btn_sysSet7 = new System.Windows.Forms.Button();
            this.btn_sysSet6 = new System.Windows.Forms.Button();
            this.btn_sysSet5 = new System.Windows.Forms.Button();
            this.btn_sysSet4 = new System.Windows.Forms.Button();
            this.btn_sysSet3 = new System.Windows.Forms.Button();
            this.txt_setData36 = new System.Windows.Forms.TextBox();
            this.btn_Send36 = new System.Windows.Forms.Button();
            this.lllab36 = new System.Windows.Forms.Label();
            this.txt_setData35 = new System.Windows.Forms.TextBox();
            this.btn_Send35 = new System.Windows.Forms.Button();
            this.lllab35 = new System.Windows.Forms.Label();
            this.txt_setData17 = new System.Windows.Forms.TextBox();
            this.btn_Send17 = new System.Windows.Forms.Button();
            this.lllab17 = new System.Windows.Forms.Label();
            this.txt_setData16 = new System.Windows.Forms.TextBox();
            this.btn_Send16 = new System.Windows.Forms.Button();
            this.lllab16 = new System.Windows.Forms.Label();
            this.txt_setData15 = new System.Windows.Forms.TextBox();
            this.btn_Send15 = new System.Windows.Forms.Button();
            this.lllab15 = new System.Windows.Forms.Label();
            this.txt_setData14 = new System.Windows.Forms.TextBox();
            this.btn_Send14 = new System.Windows.Forms.Button();
            this.lllab14 = new System.Windows.Forms.Label();
            this.txt_setData13 = new System.Windows.Forms.TextBox();
            this.btn_Send13 = new System.Windows.Forms.Button();
            this.lllab13 = new System.Windows.Forms.Label();
            this.txt_setData12 = new System.Windows.Forms.TextBox();
            this.btn_Send12 = new System.Windows.Forms.Button();
            this.lllab12 = new System.Windows.Forms.Label();
            this.txt_setData11 = new System.Windows.Forms.TextBox();
            this.btn_Send11 = new System.Windows.Forms.Button();
            this.lllab11 = new System.Windows.Forms.Label();
            this.txt_setData8 = new System.Windows.Forms.TextBox();
            this.btn_Send8 = new System.Windows.Forms.Button();
            this.lllab8 = new System.Windows.Forms.Label();
            this.txt_setData7 = new System.Windows.Forms.TextBox();
            this.btn_Send7 = new System.Windows.Forms.Button();
            this.lllab7 = new System.Windows.Forms.Label();
            this.txt_setData6 = new System.Windows.Forms.TextBox();
            this.btn_Send6 = new System.Windows.Forms.Button();
            this.lllab6 = new System.Windows.Forms.Label();
            this.txt_setData5 = new System.Windows.Forms.TextBox();
            this.btn_Send5 = new System.Windows.Forms.Button();
            this.lllab5 = new System.Windows.Forms.Label();
            this.txt_setData4 = new System.Windows.Forms.TextBox();
            this.btn_Send4 = new System.Windows.Forms.Button();
            this.lllab4 = new System.Windows.Forms.Label();
            this.txt_setData3 = new System.Windows.Forms.TextBox();
            this.btn_Send3 = new System.Windows.Forms.Button();
            this.lllab3 = new System.Windows.Forms.Label();
            this.tabPage_debug = new System.Windows.Forms.TabPage();
            this.pl_BasicFunction = new System.Windows.Forms.Panel();
            this.Btn_GetStop = new System.Windows.Forms.Button();
            this.panel_show = new System.Windows.Forms.Panel();
            this.lblShowUnit36 = new System.Windows.Forms.Label();
            this.lblShowValue36 = new System.Windows.Forms.Label();
            this.lblShowTitle36 = new System.Windows.Forms.Label();
            this.lblShowUnit35 = new System.Windows.Forms.Label();
            this.lblShowValue35 = new System.Windows.Forms.Label();
            this.lblShowTitle35 = new System.Windows.Forms.Label();
            this.lblShowUnit34 = new System.Windows.Forms.Label();
            this.lblShowValue34 = new System.Windows.Forms.Label();
            this.lblShowTitle34 = new System.Windows.Forms.Label();
            this.lblShowUnit33 = new System.Windows.Forms.Label();
            this.lblShowValue33 = new System.Windows.Forms.Label();
            this.lblShowTitle33 = new System.Windows.Forms.Label();
            this.lblShowUnit32 = new System.Windows.Forms.Label();
            this.lblShowValue32 = new System.Windows.Forms.Label();
            this.lblShowTitle32 = new System.Windows.Forms.Label();
            this.lblShowUnit31 = new System.Windows.Forms.Label();
            this.lblShowValue31 = new System.Windows.Forms.Label();
            this.lblShowTitle31 = new System.Windows.Forms.Label();
            this.lblShowUnit30 = new System.Windows.Forms.Label();
            this.lblShowValue30 = new System.Windows.Forms.Label();
            this.lblShowTitle30 = new System.Windows.Forms.Label();
            this.lblShowUnit29 = new System.Windows.Forms.Label();
            this.lblShowValue29 = new System.Windows.Forms.Label();
            this.lblShowTitle29 = new System.Windows.Forms.Label();
            this.lblShowUnit28 = new System.Windows.Forms.Label();
            this.lblShowValue28 = new System.Windows.Forms.Label();
            this.lblShowTitle28 = new System.Windows.Forms.Label();
            this.lblShowUnit27 = new System.Windows.Forms.Label();
            this.lblShowValue27 = new System.Windows.Forms.Label();
            this.lblShowTitle27 = new System.Windows.Forms.Label();
            this.lblShowUnit26 = new System.Windows.Forms.Label();
            this.lblShowUnit25 = new System.Windows.Forms.Label();
            this.lblShowValue26 = new System.Windows.Forms.Label();
            this.lblShowValue25 = new System.Windows.Forms.Label();
            this.lblShowTitle26 = new System.Windows.Forms.Label();
            this.lblShowTitle25 = new System.Windows.Forms.Label();
            this.lblShowUnit24 = new System.Windows.Forms.Label();
            this.lblShowValue24 = new System.Windows.Forms.Label();
            this.lblShowTitle24 = new System.Windows.Forms.Label();
            this.lblShowUnit23 = new System.Windows.Forms.Label();
            this.lblShowValue23 = new System.Windows.Forms.Label();
            this.lblShowTitle23 = new System.Windows.Forms.Label();
            this.lblShowUnit22 = new System.Windows.Forms.Label();
            this.lblShowValue22 = new System.Windows.Forms.Label();
            this.lblShowTitle22 = new System.Windows.Forms.Label();
            this.lblShowUnit21 = new System.Windows.Forms.Label();
            this.lblShowValue21 = new System.Windows.Forms.Label();
            this.lblShowTitle21 = new System.Windows.Forms.Label();
            this.lblShowUnit20 = new System.Windows.Forms.Label();
            this.lblShowValue20 = new System.Windows.Forms.Label();
            this.lblShowTitle20 = new System.Windows.Forms.Label();
            this.lblShowUnit19 = new System.Windows.Forms.Label();
            this.lblShowValue19 = new System.Windows.Forms.Label();
            this.lblShowTitle19 = new System.Windows.Forms.Label();
            this.lblShowUnit18 = new System.Windows.Forms.Label();
            this.lblShowValue18 = new System.Windows.Forms.Label();
            this.lblShowTitle18 = new System.Windows.Forms.Label();
            this.lblShowUnit17 = new System.Windows.Forms.Label();
            this.lblShowValue17 = new System.Windows.Forms.Label();
            this.lblShowTitle17 = new System.Windows.Forms.Label();
            this.lblShowUnit16 = new System.Windows.Forms.Label();
            this.lblShowValue16 = new System.Windows.Forms.Label();
            this.lblShowTitle16 = new System.Windows.Forms.Label();
            this.lblShowUnit15 = new System.Windows.Forms.Label();
            this.lblShowValue15 = new System.Windows.Forms.Label();
            this.lblShowTitle15 = new System.Windows.Forms.Label();
            this.lblShowUnit14 = new System.Windows.Forms.Label();
            this.lblShowValue14 = new System.Windows.Forms.Label();
            this.lblShowTitle14 = new System.Windows.Forms.Label();
            this.lblShowUnit13 = new System.Windows.Forms.Label();
            this.lblShowValue13 = new System.Windows.Forms.Label();
            this.lblShowTitle13 = new System.Windows.Forms.Label();
            this.lblShowUnit12 = new System.Windows.Forms.Label();
            this.lblShowValue12 = new System.Windows.Forms.Label();
            this.lblShowTitle12 = new System.Windows.Forms.Label();
            this.lblShowUnit11 = new System.Windows.Forms.Label();
            this.lblShowValue11 = new System.Windows.Forms.Label();
            this.lblShowTitle11 = new System.Windows.Forms.Label();
            this.lblShowUnit10 = new System.Windows.Forms.Label();
            this.lblShowValue10 = new System.Windows.Forms.Label();
            this.lblShowTitle10 = new System.Windows.Forms.Label();
            this.lblShowUnit9 = new System.Windows.Forms.Label();
            this.lblShowValue9 = new System.Windows.Forms.Label();
            this.lblShowTitle9 = new System.Windows.Forms.Label();
            this.lblShowUnit8 = new System.Windows.Forms.Label();
            this.lblShowValue8 = new System.Windows.Forms.Label();
            this.lblShowTitle8 = new System.Windows.Forms.Label();
            this.lblShowUnit7 = new System.Windows.Forms.Label();
            this.lblShowValue7 = new System.Windows.Forms.Label();
            this.lblShowTitle7 = new System.Windows.Forms.Label();
            this.lblShowUnit6 = new System.Windows.Forms.Label();
            this.lblShowValue6 = new System.Windows.Forms.Label();
            this.lblShowTitle6 = new System.Windows.Forms.Label();
            this.lblShowUnit5 = new System.Windows.Forms.Label();
            this.lblShowValue5 = new System.Windows.Forms.Label();
            this.lblShowTitle5 = new System.Windows.Forms.Label();
            this.lblShowUnit4 = new System.Windows.Forms.Label();
            this.lblShowValue4 = new System.Windows.Forms.Label();
            this.lblShowTitle4 = new System.Windows.Forms.Label();
            this.lblShowUnit3 = new System.Windows.Forms.Label();
            this.lblShowUnit2 = new System.Windows.Forms.Label();
            this.lblShowValue3 = new System.Windows.Forms.Label();
            this.lblShowValue2 = new System.Windows.Forms.Label();
            this.lblShowTitle3 = new System.Windows.Forms.Label();
            this.lblShowTitle2 = new System.Windows.Forms.Label();
            this.lblShowUnit1 = new System.Windows.Forms.Label();
            this.lblShowValue1 = new System.Windows.Forms.Label();
            this.lblShowTitle1 = new System.Windows.Forms.Label();
            this.Btn_GetOne = new System.Windows.Forms.Button();
            this.Btn_GetCircle = new System.Windows.Forms.Button();
            this.zGraphTest = new ZGraph();
            this.timerRec = new System.Windows.Forms.Timer(this.components);
            this.timerFinishdelay = new System.Windows.Forms.Timer(this.components);
            this.debug_group = new System.Windows.Forms.GroupBox();
            this.btn_ClearData = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.chk_ifShowTime = new System.Windows.Forms.CheckBox();
            this.chk_ifHEX = new System.Windows.Forms.CheckBox();
            this.txtDebug = new System.Windows.Forms.RichTextBox();
            this.btn_ReadRecord = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl_debug.SuspendLayout();
            this.tabPage_rec.SuspendLayout();
            this.Btn_SourceTXT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.RecSource_group.SuspendLayout();
            this.rightCommand_group.SuspendLayout();
            this.tabPage_set.SuspendLayout();
            this.pl_SendBatch.SuspendLayout();
            this.tabPage_debug.SuspendLayout();
            this.pl_BasicFunction.SuspendLayout();
            this.panel_show.SuspendLayout();
            this.debug_group.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmr_MainSend
            // 
            this.tmr_MainSend.Tag = "0";
            this.tmr_MainSend.Tick += new System.EventHandler(this.tmr_MainSend_Tick);
            // 
            // tabControl_debug
            // 
            this.tabControl_debug.Controls.Add(this.tabPage_rec);
            this.tabControl_debug.Controls.Add(this.tabPage_set);
            this.tabControl_debug.Controls.Add(this.tabPage_debug);
            this.tabControl_debug.Location = new System.Drawing.Point(-4, 2);
            this.tabControl_debug.Name = "tabControl_debug";
            this.tabControl_debug.SelectedIndex = 0;
            this.tabControl_debug.Size = new System.Drawing.Size(1007, 514);
            this.tabControl_debug.TabIndex = 719;
            // 
            // tabPage_rec
            // 
            this.tabPage_rec.Controls.Add(this.Btn_SourceTXT);
            this.tabPage_rec.Location = new System.Drawing.Point(4, 22);
            this.tabPage_rec.Name = "tabPage_rec";
            this.tabPage_rec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_rec.Size = new System.Drawing.Size(999, 488);
            this.tabPage_rec.TabIndex = 0;
            this.tabPage_rec.Text = "记录操作";
            this.tabPage_rec.ToolTipText = "数据记录导入导出";
            this.tabPage_rec.UseVisualStyleBackColor = true;
            // 
            // Btn_SourceTXT
            // 
            this.Btn_SourceTXT.BackColor = System.Drawing.SystemColors.HotTrack;
            this.Btn_SourceTXT.Controls.Add(this.label8);
            this.Btn_SourceTXT.Controls.Add(this.label1);
            this.Btn_SourceTXT.Controls.Add(this.lbl_ErrNum);
            this.Btn_SourceTXT.Controls.Add(this.label5);
            this.Btn_SourceTXT.Controls.Add(this.btn_SaveCSV);
            this.Btn_SourceTXT.Controls.Add(this.btn_SaveTxt);
            this.Btn_SourceTXT.Controls.Add(this.btn_SaveExcel);
            this.Btn_SourceTXT.Controls.Add(this.btnLast);
            this.Btn_SourceTXT.Controls.Add(this.btnNext);
            this.Btn_SourceTXT.Controls.Add(this.lblByte_counter);
            this.Btn_SourceTXT.Controls.Add(this.btnPrev);
            this.Btn_SourceTXT.Controls.Add(this.lblByteTotal);
            this.Btn_SourceTXT.Controls.Add(this.lblrevLength);
            this.Btn_SourceTXT.Controls.Add(this.dataGridView1);
            this.Btn_SourceTXT.Controls.Add(this.labPageIndex);
            this.Btn_SourceTXT.Controls.Add(this.labRecordCount);
            this.Btn_SourceTXT.Controls.Add(this.btnFirst);
            this.Btn_SourceTXT.Controls.Add(this.RecSource_group);
            this.Btn_SourceTXT.Controls.Add(this.rightCommand_group);
            this.Btn_SourceTXT.Controls.Add(this.Btn_ReadRECinfo);
            this.Btn_SourceTXT.Controls.Add(this.Btn_ReadAllRec);
            this.Btn_SourceTXT.Location = new System.Drawing.Point(0, 0);
            this.Btn_SourceTXT.Name = "Btn_SourceTXT";
            this.Btn_SourceTXT.Size = new System.Drawing.Size(1007, 588);
            this.Btn_SourceTXT.TabIndex = 753;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label8.Location = new System.Drawing.Point(649, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 18);
            this.label8.TabIndex = 887;
            this.label8.Tag = "1";
            this.label8.Text = "接收字节：";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(505, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 18);
            this.label1.TabIndex = 886;
            this.label1.Tag = "1";
            this.label1.Text = "字节总数：";
            // 
            // lbl_ErrNum
            // 
            this.lbl_ErrNum.ForeColor = System.Drawing.Color.Red;
            this.lbl_ErrNum.Location = new System.Drawing.Point(218, 4);
            this.lbl_ErrNum.Name = "lbl_ErrNum";
            this.lbl_ErrNum.Size = new System.Drawing.Size(42, 18);
            this.lbl_ErrNum.TabIndex = 885;
            this.lbl_ErrNum.Tag = "1";
            this.lbl_ErrNum.Text = "0";
            this.lbl_ErrNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label5.Location = new System.Drawing.Point(146, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 18);
            this.label5.TabIndex = 884;
            this.label5.Tag = "1";
            this.label5.Text = "响应时间：";
            // 
            // btn_SaveCSV
            // 
            this.btn_SaveCSV.BackColor = System.Drawing.Color.Sienna;
            this.btn_SaveCSV.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_SaveCSV.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_SaveCSV.Location = new System.Drawing.Point(682, 304);
            this.btn_SaveCSV.Name = "btn_SaveCSV";
            this.btn_SaveCSV.Size = new System.Drawing.Size(82, 27);
            this.btn_SaveCSV.TabIndex = 871;
            this.btn_SaveCSV.Text = "保存为CSV";
            this.btn_SaveCSV.UseVisualStyleBackColor = false;
            this.btn_SaveCSV.Click += new System.EventHandler(this.btn_SaveCSV_Click_1);
            // 
            // btn_SaveTxt
            // 
            this.btn_SaveTxt.BackColor = System.Drawing.Color.Sienna;
            this.btn_SaveTxt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_SaveTxt.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_SaveTxt.Location = new System.Drawing.Point(799, 303);
            this.btn_SaveTxt.Name = "btn_SaveTxt";
            this.btn_SaveTxt.Size = new System.Drawing.Size(82, 27);
            this.btn_SaveTxt.TabIndex = 865;
            this.btn_SaveTxt.Text = "保存为txt";
            this.btn_SaveTxt.UseVisualStyleBackColor = false;
            this.btn_SaveTxt.Click += new System.EventHandler(this.btn_SaveTxt_Click);
            // 
            // btn_SaveExcel
            // 
            this.btn_SaveExcel.BackColor = System.Drawing.Color.Sienna;
            this.btn_SaveExcel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_SaveExcel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_SaveExcel.Location = new System.Drawing.Point(555, 303);
            this.btn_SaveExcel.Name = "btn_SaveExcel";
            this.btn_SaveExcel.Size = new System.Drawing.Size(82, 27);
            this.btn_SaveExcel.TabIndex = 866;
            this.btn_SaveExcel.Text = "保存为CSV";
            this.btn_SaveExcel.UseVisualStyleBackColor = false;
            this.btn_SaveExcel.Visible = false;
            this.btn_SaveExcel.Click += new System.EventHandler(this.btn_SaveExcel_Click);
            // 
            // btnLast
            // 
            this.btnLast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.btnLast.Font = new System.Drawing.Font("宋体", 9F);
            this.btnLast.ForeColor = System.Drawing.Color.White;
            this.btnLast.Location = new System.Drawing.Point(442, 304);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(82, 27);
            this.btnLast.TabIndex = 867;
            this.btnLast.Text = "末页";
            this.btnLast.UseVisualStyleBackColor = false;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.btnNext.Font = new System.Drawing.Font("宋体", 9F);
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.Location = new System.Drawing.Point(323, 304);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(82, 27);
            this.btnNext.TabIndex = 868;
            this.btnNext.Text = "下一页";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblByte_counter
            // 
            this.lblByte_counter.ForeColor = System.Drawing.Color.White;
            this.lblByte_counter.Location = new System.Drawing.Point(577, 6);
            this.lblByte_counter.Name = "lblByte_counter";
            this.lblByte_counter.Size = new System.Drawing.Size(53, 12);
            this.lblByte_counter.TabIndex = 848;
            this.lblByte_counter.Tag = "1";
            this.lblByte_counter.Text = "0";
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.btnPrev.Font = new System.Drawing.Font("宋体", 9F);
            this.btnPrev.ForeColor = System.Drawing.Color.White;
            this.btnPrev.Location = new System.Drawing.Point(204, 304);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(82, 27);
            this.btnPrev.TabIndex = 869;
            this.btnPrev.Text = "上一页";
            this.btnPrev.UseVisualStyleBackColor = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // lblByteTotal
            // 
            this.lblByteTotal.ForeColor = System.Drawing.Color.White;
            this.lblByteTotal.Location = new System.Drawing.Point(740, 3);
            this.lblByteTotal.Name = "lblByteTotal";
            this.lblByteTotal.Size = new System.Drawing.Size(53, 12);
            this.lblByteTotal.TabIndex = 846;
            this.lblByteTotal.Tag = "1";
            this.lblByteTotal.Text = "0";
            this.lblByteTotal.Visible = false;
            // 
            // lblrevLength
            // 
            this.lblrevLength.ForeColor = System.Drawing.Color.White;
            this.lblrevLength.Location = new System.Drawing.Point(720, 6);
            this.lblrevLength.Name = "lblrevLength";
            this.lblrevLength.Size = new System.Drawing.Size(53, 12);
            this.lblrevLength.TabIndex = 844;
            this.lblrevLength.Tag = "1";
            this.lblrevLength.Text = "0";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Time_Date,
            this.Data1,
            this.Data2});
            this.dataGridView1.Location = new System.Drawing.Point(8, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(785, 275);
            this.dataGridView1.TabIndex = 840;
            // 
            // ID
            // 
            this.ID.HeaderText = "编号";
            this.ID.Name = "ID";
            // 
            // Time_Date
            // 
            this.Time_Date.HeaderText = "日期与时间";
            this.Time_Date.Name = "Time_Date";
            this.Time_Date.ReadOnly = true;
            this.Time_Date.Width = 120;
            // 
            // Data1
            // 
            this.Data1.HeaderText = "数据1";
            this.Data1.Name = "Data1";
            this.Data1.ReadOnly = true;
            this.Data1.Width = 260;
            // 
            // Data2
            // 
            this.Data2.HeaderText = "数据2";
            this.Data2.Name = "Data2";
            this.Data2.ReadOnly = true;
            this.Data2.Width = 260;
            // 
            // labPageIndex
            // 
            this.labPageIndex.AutoSize = true;
            this.labPageIndex.Font = new System.Drawing.Font("宋体", 9F);
            this.labPageIndex.ForeColor = System.Drawing.Color.White;
            this.labPageIndex.Location = new System.Drawing.Point(290, 8);
            this.labPageIndex.Name = "labPageIndex";
            this.labPageIndex.Size = new System.Drawing.Size(0, 12);
            this.labPageIndex.TabIndex = 838;
            // 
            // labRecordCount
            // 
            this.labRecordCount.AutoSize = true;
            this.labRecordCount.Font = new System.Drawing.Font("宋体", 9F);
            this.labRecordCount.ForeColor = System.Drawing.Color.White;
            this.labRecordCount.Location = new System.Drawing.Point(12, 8);
            this.labRecordCount.Name = "labRecordCount";
            this.labRecordCount.Size = new System.Drawing.Size(59, 12);
            this.labRecordCount.TabIndex = 839;
            this.labRecordCount.Text = "总行数：0";
            // 
            // btnFirst
            // 
            this.btnFirst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.btnFirst.Font = new System.Drawing.Font("宋体", 9F);
            this.btnFirst.ForeColor = System.Drawing.Color.White;
            this.btnFirst.Location = new System.Drawing.Point(72, 306);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(82, 27);
            this.btnFirst.TabIndex = 870;
            this.btnFirst.Text = "首页";
            this.btnFirst.UseVisualStyleBackColor = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // RecSource_group
            // 
            this.RecSource_group.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.RecSource_group.Controls.Add(this.Btn_Inputtxt);
            this.RecSource_group.Controls.Add(this.Btn_Totxt);
            this.RecSource_group.Controls.Add(this.txtRecSource);
            this.RecSource_group.Controls.Add(this.Btn_ClearRecData);
            this.RecSource_group.Controls.Add(this.Btn_DoData);
            this.RecSource_group.Controls.Add(this.lblRnum);
            this.RecSource_group.ForeColor = System.Drawing.Color.White;
            this.RecSource_group.Location = new System.Drawing.Point(3, 333);
            this.RecSource_group.Name = "RecSource_group";
            this.RecSource_group.Size = new System.Drawing.Size(997, 150);
            this.RecSource_group.TabIndex = 831;
            this.RecSource_group.TabStop = false;
            this.RecSource_group.Text = "源数据";
            // 
            // Btn_Inputtxt
            // 
            this.Btn_Inputtxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.Btn_Inputtxt.Font = new System.Drawing.Font("宋体", 9F);
            this.Btn_Inputtxt.ForeColor = System.Drawing.Color.White;
            this.Btn_Inputtxt.Location = new System.Drawing.Point(906, 115);
            this.Btn_Inputtxt.Name = "Btn_Inputtxt";
            this.Btn_Inputtxt.Size = new System.Drawing.Size(74, 30);
            this.Btn_Inputtxt.TabIndex = 855;
            this.Btn_Inputtxt.Text = "导入";
            this.Btn_Inputtxt.UseVisualStyleBackColor = false;
            this.Btn_Inputtxt.Click += new System.EventHandler(this.Btn_Inputtxt_Click);
            // 
            // Btn_Totxt
            // 
            this.Btn_Totxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.Btn_Totxt.Font = new System.Drawing.Font("宋体", 9F);
            this.Btn_Totxt.ForeColor = System.Drawing.Color.White;
            this.Btn_Totxt.Location = new System.Drawing.Point(906, 82);
            this.Btn_Totxt.Name = "Btn_Totxt";
            this.Btn_Totxt.Size = new System.Drawing.Size(74, 30);
            this.Btn_Totxt.TabIndex = 854;
            this.Btn_Totxt.Text = "导出";
            this.Btn_Totxt.UseVisualStyleBackColor = false;
            this.Btn_Totxt.Click += new System.EventHandler(this.Btn_Totxt_Click);
            // 
            // txtRecSource
            // 
            this.txtRecSource.BackColor = System.Drawing.SystemColors.InfoText;
            this.txtRecSource.ForeColor = System.Drawing.Color.Yellow;
            this.txtRecSource.Location = new System.Drawing.Point(6, 16);
            this.txtRecSource.Name = "txtRecSource";
            this.txtRecSource.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtRecSource.Size = new System.Drawing.Size(879, 127);
            this.txtRecSource.TabIndex = 853;
            this.txtRecSource.Text = "";
            // 
            // Btn_ClearRecData
            // 
            this.Btn_ClearRecData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.Btn_ClearRecData.Font = new System.Drawing.Font("宋体", 9F);
            this.Btn_ClearRecData.ForeColor = System.Drawing.Color.White;
            this.Btn_ClearRecData.Location = new System.Drawing.Point(906, 49);
            this.Btn_ClearRecData.Name = "Btn_ClearRecData";
            this.Btn_ClearRecData.Size = new System.Drawing.Size(74, 30);
            this.Btn_ClearRecData.TabIndex = 851;
            this.Btn_ClearRecData.Text = "清空";
            this.Btn_ClearRecData.UseVisualStyleBackColor = false;
            this.Btn_ClearRecData.Click += new System.EventHandler(this.Btn_ClearRecData_Click);
            // 
            // Btn_DoData
            // 
            this.Btn_DoData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.Btn_DoData.Font = new System.Drawing.Font("宋体", 9F);
            this.Btn_DoData.ForeColor = System.Drawing.Color.White;
            this.Btn_DoData.Location = new System.Drawing.Point(906, 16);
            this.Btn_DoData.Name = "Btn_DoData";
            this.Btn_DoData.Size = new System.Drawing.Size(74, 30);
            this.Btn_DoData.TabIndex = 850;
            this.Btn_DoData.Text = "解析";
            this.Btn_DoData.UseVisualStyleBackColor = false;
            this.Btn_DoData.Click += new System.EventHandler(this.Btn_DoData_Click);
            // 
            // lblRnum
            // 
            this.lblRnum.Location = new System.Drawing.Point(215, 593);
            this.lblRnum.Name = "lblRnum";
            this.lblRnum.Size = new System.Drawing.Size(65, 17);
            this.lblRnum.TabIndex = 780;
            this.lblRnum.Tag = "1";
            this.lblRnum.Text = "0";
            // 
            // rightCommand_group
            // 
            this.rightCommand_group.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rightCommand_group.Controls.Add(this.Lbl_UploadTimer);
            this.rightCommand_group.Controls.Add(this.FwProcessBar);
            this.rightCommand_group.Controls.Add(this.progressBar1);
            this.rightCommand_group.Controls.Add(this.lbl_all);
            this.rightCommand_group.Controls.Add(this.label11);
            this.rightCommand_group.Controls.Add(this.lbl_current);
            this.rightCommand_group.Controls.Add(this.Btn_SeeDebug);
            this.rightCommand_group.Controls.Add(this.label10);
            this.rightCommand_group.Controls.Add(this.btn_CloseSource);
            this.rightCommand_group.Controls.Add(this.btn_readCurrentPage);
            this.rightCommand_group.Controls.Add(this.label14);
            this.rightCommand_group.Controls.Add(this.label13);
            this.rightCommand_group.Controls.Add(this.txtCurrentP);
            this.rightCommand_group.Controls.Add(this.label9);
            this.rightCommand_group.Controls.Add(this.txt_rec_pos);
            this.rightCommand_group.Controls.Add(this.label7);
            this.rightCommand_group.Controls.Add(this.txt_recPages);
            this.rightCommand_group.Controls.Add(this.txt_rec_number);
            this.rightCommand_group.Controls.Add(this.label6);
            this.rightCommand_group.Location = new System.Drawing.Point(799, 0);
            this.rightCommand_group.Name = "rightCommand_group";
            this.rightCommand_group.Size = new System.Drawing.Size(198, 300);
            this.rightCommand_group.TabIndex = 720;
            this.rightCommand_group.TabStop = false;
            this.rightCommand_group.Enter += new System.EventHandler(this.rightCommand_group_Enter);
            // 
            // Lbl_UploadTimer
            // 
            this.Lbl_UploadTimer.AutoSize = true;
            this.Lbl_UploadTimer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_UploadTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Lbl_UploadTimer.Location = new System.Drawing.Point(69, 25);
            this.Lbl_UploadTimer.Name = "Lbl_UploadTimer";
            this.Lbl_UploadTimer.Size = new System.Drawing.Size(53, 12);
            this.Lbl_UploadTimer.TabIndex = 880;
            this.Lbl_UploadTimer.Text = "00:00:00";
            // 
            // FwProcessBar
            // 
            this.FwProcessBar.AutoSize = true;
            this.FwProcessBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FwProcessBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.FwProcessBar.Location = new System.Drawing.Point(86, 102);
            this.FwProcessBar.Name = "FwProcessBar";
            this.FwProcessBar.Size = new System.Drawing.Size(17, 12);
            this.FwProcessBar.TabIndex = 879;
            this.FwProcessBar.Text = "0%";
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.progressBar1.Location = new System.Drawing.Point(12, 69);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(172, 20);
            this.progressBar1.TabIndex = 878;
            // 
            // lbl_all
            // 
            this.lbl_all.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbl_all.Location = new System.Drawing.Point(113, 47);
            this.lbl_all.Name = "lbl_all";
            this.lbl_all.Size = new System.Drawing.Size(72, 18);
            this.lbl_all.TabIndex = 877;
            this.lbl_all.Tag = "1";
            this.lbl_all.Text = "0";
            this.lbl_all.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label11.Location = new System.Drawing.Point(90, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 16);
            this.label11.TabIndex = 876;
            this.label11.Tag = "1";
            this.label11.Text = "/";
            // 
            // lbl_current
            // 
            this.lbl_current.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbl_current.Location = new System.Drawing.Point(19, 47);
            this.lbl_current.Name = "lbl_current";
            this.lbl_current.Size = new System.Drawing.Size(65, 18);
            this.lbl_current.TabIndex = 875;
            this.lbl_current.Tag = "1";
            this.lbl_current.Text = "0";
            this.lbl_current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_SeeDebug
            // 
            this.Btn_SeeDebug.BackColor = System.Drawing.Color.SlateGray;
            this.Btn_SeeDebug.Font = new System.Drawing.Font("宋体", 9F);
            this.Btn_SeeDebug.ForeColor = System.Drawing.Color.White;
            this.Btn_SeeDebug.Location = new System.Drawing.Point(10, 435);
            this.Btn_SeeDebug.Name = "Btn_SeeDebug";
            this.Btn_SeeDebug.Size = new System.Drawing.Size(164, 44);
            this.Btn_SeeDebug.TabIndex = 874;
            this.Btn_SeeDebug.Text = "关闭日志";
            this.Btn_SeeDebug.UseVisualStyleBackColor = false;
            this.Btn_SeeDebug.Visible = false;
            this.Btn_SeeDebug.Click += new System.EventHandler(this.Btn_SeeDebug_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(48, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 18);
            this.label10.TabIndex = 873;
            this.label10.Tag = "1";
            this.label10.Text = "记录信息";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btn_CloseSource
            // 
            this.btn_CloseSource.BackColor = System.Drawing.Color.SlateGray;
            this.btn_CloseSource.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_CloseSource.ForeColor = System.Drawing.Color.White;
            this.btn_CloseSource.Location = new System.Drawing.Point(11, 380);
            this.btn_CloseSource.Name = "btn_CloseSource";
            this.btn_CloseSource.Size = new System.Drawing.Size(163, 45);
            this.btn_CloseSource.TabIndex = 871;
            this.btn_CloseSource.Text = "关闭数据源";
            this.btn_CloseSource.UseVisualStyleBackColor = false;
            this.btn_CloseSource.Visible = false;
            this.btn_CloseSource.Click += new System.EventHandler(this.Btn_SeeSource_Click);
            // 
            // btn_readCurrentPage
            // 
            this.btn_readCurrentPage.AutoSize = true;
            this.btn_readCurrentPage.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btn_readCurrentPage.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_readCurrentPage.ForeColor = System.Drawing.Color.White;
            this.btn_readCurrentPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_readCurrentPage.Location = new System.Drawing.Point(10, 318);
            this.btn_readCurrentPage.Margin = new System.Windows.Forms.Padding(2);
            this.btn_readCurrentPage.Name = "btn_readCurrentPage";
            this.btn_readCurrentPage.Size = new System.Drawing.Size(164, 48);
            this.btn_readCurrentPage.TabIndex = 808;
            this.btn_readCurrentPage.Tag = "2";
            this.btn_readCurrentPage.Text = "读取当前页";
            this.btn_readCurrentPage.UseVisualStyleBackColor = false;
            this.btn_readCurrentPage.Visible = false;
            this.btn_readCurrentPage.Click += new System.EventHandler(this.btn_readCurrentPage_Click);
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label14.Location = new System.Drawing.Point(154, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 21);
            this.label14.TabIndex = 802;
            this.label14.Tag = "1";
            this.label14.Text = "页";
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label13.Location = new System.Drawing.Point(18, 164);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 21);
            this.label13.TabIndex = 801;
            this.label13.Tag = "1";
            this.label13.Text = "正在读取第";
            // 
            // txtCurrentP
            // 
            this.txtCurrentP.Location = new System.Drawing.Point(94, 161);
            this.txtCurrentP.Name = "txtCurrentP";
            this.txtCurrentP.Size = new System.Drawing.Size(50, 21);
            this.txtCurrentP.TabIndex = 800;
            this.txtCurrentP.Tag = "1";
            this.txtCurrentP.Text = "000001";
            this.txtCurrentP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label9.Location = new System.Drawing.Point(172, 416);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 21);
            this.label9.TabIndex = 799;
            this.label9.Tag = "1";
            this.label9.Text = "条";
            this.label9.Visible = false;
            // 
            // txt_rec_pos
            // 
            this.txt_rec_pos.Location = new System.Drawing.Point(113, 413);
            this.txt_rec_pos.Name = "txt_rec_pos";
            this.txt_rec_pos.Size = new System.Drawing.Size(50, 21);
            this.txt_rec_pos.TabIndex = 798;
            this.txt_rec_pos.Tag = "1";
            this.txt_rec_pos.Text = "000001";
            this.txt_rec_pos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_rec_pos.Visible = false;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label7.Location = new System.Drawing.Point(17, 238);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 18);
            this.label7.TabIndex = 780;
            this.label7.Tag = "1";
            this.label7.Text = "页数";
            // 
            // txt_recPages
            // 
            this.txt_recPages.Location = new System.Drawing.Point(61, 235);
            this.txt_recPages.Name = "txt_recPages";
            this.txt_recPages.Size = new System.Drawing.Size(103, 21);
            this.txt_recPages.TabIndex = 779;
            this.txt_recPages.Tag = "1";
            this.txt_recPages.Text = "0";
            this.txt_recPages.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_recPages.TextChanged += new System.EventHandler(this.txt_recPages_TextChanged);
            // 
            // txt_rec_number
            // 
            this.txt_rec_number.Location = new System.Drawing.Point(60, 197);
            this.txt_rec_number.Name = "txt_rec_number";
            this.txt_rec_number.Size = new System.Drawing.Size(104, 21);
            this.txt_rec_number.TabIndex = 778;
            this.txt_rec_number.Tag = "1";
            this.txt_rec_number.Text = "0";
            this.txt_rec_number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label6.Location = new System.Drawing.Point(18, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 18);
            this.label6.TabIndex = 777;
            this.label6.Tag = "1";
            this.label6.Text = "条数";
            // 
            // Btn_ReadRECinfo
            // 
            this.Btn_ReadRECinfo.AutoSize = true;
            this.Btn_ReadRECinfo.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.Btn_ReadRECinfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_ReadRECinfo.ForeColor = System.Drawing.Color.White;
            this.Btn_ReadRECinfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_ReadRECinfo.Location = new System.Drawing.Point(909, 304);
            this.Btn_ReadRECinfo.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_ReadRECinfo.Name = "Btn_ReadRECinfo";
            this.Btn_ReadRECinfo.Size = new System.Drawing.Size(91, 26);
            this.Btn_ReadRECinfo.TabIndex = 795;
            this.Btn_ReadRECinfo.Tag = "2";
            this.Btn_ReadRECinfo.Text = "读取记录信息";
            this.Btn_ReadRECinfo.UseVisualStyleBackColor = false;
            this.Btn_ReadRECinfo.Visible = false;
            this.Btn_ReadRECinfo.Click += new System.EventHandler(this.Btn_ReadRECinfo_Click);
            // 
            // Btn_ReadAllRec
            // 
            this.Btn_ReadAllRec.AutoSize = true;
            this.Btn_ReadAllRec.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.Btn_ReadAllRec.Font = new System.Drawing.Font("宋体", 9F);
            this.Btn_ReadAllRec.ForeColor = System.Drawing.Color.White;
            this.Btn_ReadAllRec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_ReadAllRec.Location = new System.Drawing.Point(820, 371);
            this.Btn_ReadAllRec.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_ReadAllRec.Name = "Btn_ReadAllRec";
            this.Btn_ReadAllRec.Size = new System.Drawing.Size(164, 64);
            this.Btn_ReadAllRec.TabIndex = 796;
            this.Btn_ReadAllRec.Tag = "2";
            this.Btn_ReadAllRec.Text = "读所有记录";
            this.Btn_ReadAllRec.UseVisualStyleBackColor = false;
            this.Btn_ReadAllRec.Visible = false;
            this.Btn_ReadAllRec.Click += new System.EventHandler(this.Btn_ReadAllRec_Click);
            // 
            // tabPage_set
            // 
            this.tabPage_set.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.tabPage_set.Controls.Add(this.pl_SendBatch);
            this.tabPage_set.Location = new System.Drawing.Point(4, 22);
            this.tabPage_set.Name = "tabPage_set";
            this.tabPage_set.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_set.Size = new System.Drawing.Size(999, 488);
            this.tabPage_set.TabIndex = 1;
            this.tabPage_set.Text = "参数设置";
            // 
            // pl_SendBatch
            // 
            this.pl_SendBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pl_SendBatch.AutoScroll = true;
            this.pl_SendBatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pl_SendBatch.Controls.Add(this.btn_sysSet27);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet26);
            this.pl_SendBatch.Controls.Add(this.txt_setData27);
            this.pl_SendBatch.Controls.Add(this.btn_Send27);
            this.pl_SendBatch.Controls.Add(this.lllab27);
            this.pl_SendBatch.Controls.Add(this.txt_setData26);
            this.pl_SendBatch.Controls.Add(this.btn_Send26);
            this.pl_SendBatch.Controls.Add(this.lllab26);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet19);
            this.pl_SendBatch.Controls.Add(this.txt_setData19);
            this.pl_SendBatch.Controls.Add(this.btn_Send19);
            this.pl_SendBatch.Controls.Add(this.lllab19);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet18);
            this.pl_SendBatch.Controls.Add(this.txt_setData18);
            this.pl_SendBatch.Controls.Add(this.btn_Send18);
            this.pl_SendBatch.Controls.Add(this.lllab18);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet34);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet33);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet32);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet31);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet30);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet29);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet28);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet25);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet24);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet23);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet22);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet21);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet20);
            this.pl_SendBatch.Controls.Add(this.txt_setData34);
            this.pl_SendBatch.Controls.Add(this.btn_Send34);
            this.pl_SendBatch.Controls.Add(this.lllab34);
            this.pl_SendBatch.Controls.Add(this.txt_setData33);
            this.pl_SendBatch.Controls.Add(this.btn_Send33);
            this.pl_SendBatch.Controls.Add(this.lllab33);
            this.pl_SendBatch.Controls.Add(this.txt_setData32);
            this.pl_SendBatch.Controls.Add(this.btn_Send32);
            this.pl_SendBatch.Controls.Add(this.lllab32);
            this.pl_SendBatch.Controls.Add(this.txt_setData31);
            this.pl_SendBatch.Controls.Add(this.btn_Send31);
            this.pl_SendBatch.Controls.Add(this.lllab31);
            this.pl_SendBatch.Controls.Add(this.txt_setData30);
            this.pl_SendBatch.Controls.Add(this.btn_Send30);
            this.pl_SendBatch.Controls.Add(this.lllab30);
            this.pl_SendBatch.Controls.Add(this.txt_setData29);
            this.pl_SendBatch.Controls.Add(this.btn_Send29);
            this.pl_SendBatch.Controls.Add(this.lllab29);
            this.pl_SendBatch.Controls.Add(this.txt_setData28);
            this.pl_SendBatch.Controls.Add(this.btn_Send28);
            this.pl_SendBatch.Controls.Add(this.lllab28);
            this.pl_SendBatch.Controls.Add(this.txt_setData25);
            this.pl_SendBatch.Controls.Add(this.btn_Send25);
            this.pl_SendBatch.Controls.Add(this.lllab25);
            this.pl_SendBatch.Controls.Add(this.txt_setData24);
            this.pl_SendBatch.Controls.Add(this.btn_Send24);
            this.pl_SendBatch.Controls.Add(this.lllab24);
            this.pl_SendBatch.Controls.Add(this.txt_setData23);
            this.pl_SendBatch.Controls.Add(this.btn_Send23);
            this.pl_SendBatch.Controls.Add(this.lllab23);
            this.pl_SendBatch.Controls.Add(this.txt_setData22);
            this.pl_SendBatch.Controls.Add(this.btn_Send22);
            this.pl_SendBatch.Controls.Add(this.lllab22);
            this.pl_SendBatch.Controls.Add(this.txt_setData21);
            this.pl_SendBatch.Controls.Add(this.btn_Send21);
            this.pl_SendBatch.Controls.Add(this.lllab21);
            this.pl_SendBatch.Controls.Add(this.txt_setData20);
            this.pl_SendBatch.Controls.Add(this.btn_Send20);
            this.pl_SendBatch.Controls.Add(this.lllab20);
            this.pl_SendBatch.Controls.Add(this.Btn_WriteClock);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet43);
            this.pl_SendBatch.Controls.Add(this.txt_setData43);
            this.pl_SendBatch.Controls.Add(this.btn_Send43);
            this.pl_SendBatch.Controls.Add(this.lllab43);
            this.pl_SendBatch.Controls.Add(this.btn_SetToZero);
            this.pl_SendBatch.Controls.Add(this.btn_WriteAllSet4);
            this.pl_SendBatch.Controls.Add(this.btn_readAllSet4);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet50);
            this.pl_SendBatch.Controls.Add(this.btn_Send50);
            this.pl_SendBatch.Controls.Add(this.txt_setData50);
            this.pl_SendBatch.Controls.Add(this.lllab50);
            this.pl_SendBatch.Controls.Add(this.btn_WriteAllSet1);
            this.pl_SendBatch.Controls.Add(this.btn_readAllSet1);
            this.pl_SendBatch.Controls.Add(this.btn_WriteAllSet2);
            this.pl_SendBatch.Controls.Add(this.btn_readAllSet2);
            this.pl_SendBatch.Controls.Add(this.label4);
            this.pl_SendBatch.Controls.Add(this.label3);
            this.pl_SendBatch.Controls.Add(this.label2);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet46);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet49);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet48);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet47);
            this.pl_SendBatch.Controls.Add(this.btn_Send49);
            this.pl_SendBatch.Controls.Add(this.btn_Send48);
            this.pl_SendBatch.Controls.Add(this.btn_Send47);
            this.pl_SendBatch.Controls.Add(this.btn_Send46);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet45);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
