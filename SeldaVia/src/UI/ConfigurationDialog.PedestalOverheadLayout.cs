/*
 * Sets the layout, captions, tab order, starting check states, hover text and event wiring for the
 * controls on the pedestal and OVERHEAD Extensions settings pages, and then parents the first nine
 * controls of TQSettingsTab. It creates no controls; it only assigns properties on control fields
 * that must already hold instances. For each group box, the children are added with Controls.Add
 * and the box then gets its own bounds. Each Location is therefore measured from the top-left of
 * the parent's client area, not from the dialog. Every handler is attached with += after any
 * starting Checked or Value is assigned, so those starting values raise no events during setup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SeldaVia.UI
{
    partial class ConfigurationDialog
    {
    /// <summary>
    /// Every control field used here must already be non-null when this runs, because the first
    /// property set on a null field throws NullReferenceException. Running it a second time would
    /// reapply the same layout. It would also subscribe each handler again with +=, so every click
    /// or check change would then run its handler twice.
    /// </summary>
    private void InitializeComponentPart3 ()
    {
        //
        // PedestalVersion2015radioButton
        //
        this.PedestalVersion2015radioButton.AutoSize = true;
        // Location is relative to the parent container. This button sits 6 px in and 47 px down,
        // which is 24 px below the IO 2010-2012 button at y 23. That leaves room for one 17 px row
        // and a 7 px gap.
        this.PedestalVersion2015radioButton.Location = new System.Drawing.Point(6, 47);
        this.PedestalVersion2015radioButton.Name = "PedestalVersion2015radioButton";
        // With AutoSize true, a radio button recomputes its size from its text and font when laid
        // out. This 117 by 17 is only the starting size, and changing Text changes the width.
        this.PedestalVersion2015radioButton.Size = new System.Drawing.Size(117, 17);
        // TabIndex orders focus only among controls with the same parent. This 14 and the 12 given
        // to the 2010 button mean Tab reaches the IO 2010-2012 button first.
        this.PedestalVersion2015radioButton.TabIndex = 14;
        // TabStop true lets Tab land on this button. Radio buttons that share a parent and keep
        // the default AutoCheck act as one group, so checking one clears the other.
        this.PedestalVersion2015radioButton.TabStop = true;
        this.PedestalVersion2015radioButton.Text = "2015 Plug and Play";
        this.PedestalVersion2015radioButton.UseVisualStyleBackColor = true;
        // CheckedChanged fires whenever Checked flips, in either direction. Switching from the
        // 2010 button to this one therefore raises this handler and
        // PedestalVersion2010radioButton_CheckedChanged once each, one with Checked true and one
        // with Checked false. A handler that should act only on selection has to read Checked
        // itself.
        this.PedestalVersion2015radioButton.CheckedChanged += new System.EventHandler(this.PedestalVersion2015radioButton_CheckedChanged);
        //
        // PedestalVersion2010radioButton
        //
        this.PedestalVersion2010radioButton.AutoSize = true;
        // The 2010 button takes the top row at y 23, 6 px in, matching the x of the 2015 button
        // below it so the two line up as one column.
        this.PedestalVersion2010radioButton.Location = new System.Drawing.Point(6, 23);
        this.PedestalVersion2010radioButton.Name = "PedestalVersion2010radioButton";
        this.PedestalVersion2010radioButton.Size = new System.Drawing.Size(90, 17);
        this.PedestalVersion2010radioButton.TabIndex = 12;
        this.PedestalVersion2010radioButton.TabStop = true;
        this.PedestalVersion2010radioButton.Text = "IO 2010-2012";
        this.PedestalVersion2010radioButton.UseVisualStyleBackColor = true;
        // Neither version button is given a starting Checked value in this method. Both therefore
        // begin unchecked, and neither handler runs while these properties are set.
        this.PedestalVersion2010radioButton.CheckedChanged += new System.EventHandler(this.PedestalVersion2010radioButton_CheckedChanged);
        //
        // PedestalBKLTgroupBox
        //
        this.PedestalBKLTgroupBox.Controls.Add(this.Pedestal_BKLTbutton);
        // The box spans y 310 to 371 (310 + 61). Its single button's Location of (6, 23) is
        // measured from the box, not from the page.
        this.PedestalBKLTgroupBox.Location = new System.Drawing.Point(8, 310);
        this.PedestalBKLTgroupBox.Name = "PedestalBKLTgroupBox";
        this.PedestalBKLTgroupBox.Size = new System.Drawing.Size(172, 61);
        this.PedestalBKLTgroupBox.TabIndex = 33;
        // TabStop false on a GroupBox means the box itself never takes focus; Tab moves straight
        // to its children, here the one test button.
        this.PedestalBKLTgroupBox.TabStop = false;
        this.PedestalBKLTgroupBox.Text = "Back light Test";
        //
        // Pedestal_BKLTbutton
        //
        this.Pedestal_BKLTbutton.BackColor = System.Drawing.Color.Lavender;
        // The button is 160 wide at x 6, so it ends at 166, 6 px inside the 172 px box.
        this.Pedestal_BKLTbutton.Location = new System.Drawing.Point(6, 23);
        this.Pedestal_BKLTbutton.Name = "Pedestal_BKLTbutton";
        this.Pedestal_BKLTbutton.Size = new System.Drawing.Size(160, 29);
        // TabIndex 13 is compared only with siblings inside PedestalBKLTgroupBox. The button is
        // alone there, so the number does not change any focus order.
        this.Pedestal_BKLTbutton.TabIndex = 13;
        this.Pedestal_BKLTbutton.Text = "BACK LIGHT - ON";
        // UseVisualStyleBackColor false is what lets the Lavender BackColor show. With it true,
        // visual styles draw the themed face and BackColor is ignored.
        this.Pedestal_BKLTbutton.UseVisualStyleBackColor = false;
        // Each click runs Pedestal_BKLTbutton_Click. The overhead back-light button further down
        // is wired to a different method, BackLightButton_Click, even though both show the same
        // caption.
        this.Pedestal_BKLTbutton.Click += new System.EventHandler(this.Pedestal_BKLTbutton_Click);
        //
        // ACP2groupBox
        //
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_PA);
        // Controls.Add appends in this order, and WinForms keeps earlier-added children in front
        // in the z-order. None of these fifteen boxes overlap, so the order affects neither
        // drawing nor layout. Focus order comes from TabIndex, not from this sequence.
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_ADF2);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_ADF1);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_MLS);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_ILS);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_MKR);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_VOR2);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_VOR1);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_CAB);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_INT);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_HF2);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_HF1);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_VHF3);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_VHF2);
        this.ACP2groupBox.Controls.Add(this.AdcAcp2_VHF1);
        // The box sits at (322, 212), 6 px below ADC ACP1, which spans y 109 to 206 (109 + 97).
        // Its 383 px width matches the ADC box at the same x.
        this.ACP2groupBox.Location = new System.Drawing.Point(322, 212);
        this.ACP2groupBox.Name = "ACP2groupBox";
        // A height of 95 fits three 17 px rows starting near y 16, 43 and 70. The last row ends at
        // 87, leaving 8 px of margin at the bottom of the box.
        this.ACP2groupBox.Size = new System.Drawing.Size(383, 95);
        this.ACP2groupBox.TabIndex = 14;
        this.ACP2groupBox.TabStop = false;
        this.ACP2groupBox.Text = "ADC ACP2";
        //
        // AdcAcp2_PA
        //
        this.AdcAcp2_PA.AutoSize = true;
        // PA shares the right-most column at x 324 with ADF2. The fifteen boxes fall into six
        // columns at x 6, 70, 134, 204, 265 and 324, holding 3, 2, 3, 2, 3 and 2 boxes.
        this.AdcAcp2_PA.Location = new System.Drawing.Point(324, 43);
        this.AdcAcp2_PA.Name = "AdcAcp2_PA";
        this.AdcAcp2_PA.Size = new System.Drawing.Size(40, 17);
        // TabIndex 23 is the highest in this box. Numbering runs down each column and then to the
        // next: VHF1 3, VHF2 4, VHF3 11, HF1 12, and so on to PA 23, so Tab walks the grid column
        // by column. The jump from 4 to 11 does not matter, because only the relative order among
        // siblings counts.
        this.AdcAcp2_PA.TabIndex = 23;
        this.AdcAcp2_PA.Text = "PA";
        this.AdcAcp2_PA.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_ADF2
        //
        this.AdcAcp2_ADF2.AutoSize = true;
        // ADF2 at x 324 with a starting width of 53 reaches x 377, inside the 383 px box.
        this.AdcAcp2_ADF2.Location = new System.Drawing.Point(324, 16);
        this.AdcAcp2_ADF2.Name = "AdcAcp2_ADF2";
        this.AdcAcp2_ADF2.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp2_ADF2.TabIndex = 22;
        this.AdcAcp2_ADF2.Text = "ADF2";
        this.AdcAcp2_ADF2.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_ADF1
        //
        this.AdcAcp2_ADF1.AutoSize = true;
        // ADF1 takes the third row of the fifth column. With TabIndex 21, it is the last stop
        // before Tab moves to ADF2 at 22, at the top of the next column.
        this.AdcAcp2_ADF1.Location = new System.Drawing.Point(265, 70);
        this.AdcAcp2_ADF1.Name = "AdcAcp2_ADF1";
        this.AdcAcp2_ADF1.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp2_ADF1.TabIndex = 21;
        this.AdcAcp2_ADF1.Text = "ADF1";
        this.AdcAcp2_ADF1.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_MLS
        //
        this.AdcAcp2_MLS.AutoSize = true;
        this.AdcAcp2_MLS.Location = new System.Drawing.Point(265, 43);
        this.AdcAcp2_MLS.Name = "AdcAcp2_MLS";
        this.AdcAcp2_MLS.Size = new System.Drawing.Size(48, 17);
        this.AdcAcp2_MLS.TabIndex = 20;
        this.AdcAcp2_MLS.Text = "MLS";
        // SetToolTip attaches hover text through the shared TGauge_toolTip component, and \r\n
        // splits the tip into two lines. The same text goes to INT, VOR2, MLS and VHF3 in each of
        // the three ACP boxes, and to five more boxes further down: seventeen calls in all.
        // Changing the wording means changing every call.
        TGauge_toolTip.SetToolTip(this.AdcAcp2_MLS, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp2_MLS.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_ILS
        //
        this.AdcAcp2_ILS.AutoSize = true;
        this.AdcAcp2_ILS.Location = new System.Drawing.Point(265, 16);
        this.AdcAcp2_ILS.Name = "AdcAcp2_ILS";
        this.AdcAcp2_ILS.Size = new System.Drawing.Size(42, 17);
        this.AdcAcp2_ILS.TabIndex = 19;
        this.AdcAcp2_ILS.Text = "ILS";
        this.AdcAcp2_ILS.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_MKR
        //
        this.AdcAcp2_MKR.AutoSize = true;
        // MKR sits at y 44, under VOR2 at y 19, in the fourth column. That column has only two
        // boxes, so MKR at TabIndex 18 hands Tab on to ILS at 19 at the top of the next column.
        this.AdcAcp2_MKR.Location = new System.Drawing.Point(204, 44);
        this.AdcAcp2_MKR.Name = "AdcAcp2_MKR";
        this.AdcAcp2_MKR.Size = new System.Drawing.Size(50, 17);
        this.AdcAcp2_MKR.TabIndex = 18;
        this.AdcAcp2_MKR.Text = "MKR";
        this.AdcAcp2_MKR.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_VOR2
        //
        this.AdcAcp2_VOR2.AutoSize = true;
        // VOR2 opens the fourth column instead of following VOR1. With TabIndex 17, it is still
        // reached right after VOR1 at 16.
        this.AdcAcp2_VOR2.Location = new System.Drawing.Point(204, 19);
        this.AdcAcp2_VOR2.Name = "AdcAcp2_VOR2";
        this.AdcAcp2_VOR2.Size = new System.Drawing.Size(55, 17);
        this.AdcAcp2_VOR2.TabIndex = 17;
        this.AdcAcp2_VOR2.Text = "VOR2";
        // VOR2 carries the same two-line hover text as INT, MLS and VHF3 in this box.
        TGauge_toolTip.SetToolTip(this.AdcAcp2_VOR2, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp2_VOR2.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_VOR1
        //
        this.AdcAcp2_VOR1.AutoSize = true;
        // VOR1 fills the third row of the INT and CAB column, so the two VOR boxes are in
        // different columns but are reached one after the other by Tab.
        this.AdcAcp2_VOR1.Location = new System.Drawing.Point(134, 71);
        this.AdcAcp2_VOR1.Name = "AdcAcp2_VOR1";
        this.AdcAcp2_VOR1.Size = new System.Drawing.Size(55, 17);
        this.AdcAcp2_VOR1.TabIndex = 16;
        this.AdcAcp2_VOR1.Text = "VOR1";
        this.AdcAcp2_VOR1.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_CAB
        //
        this.AdcAcp2_CAB.AutoSize = true;
        // CAB at y 44 sits between INT at 17 and VOR1 at 71, giving a 27 px step between rows in
        // this column.
        this.AdcAcp2_CAB.Location = new System.Drawing.Point(134, 44);
        this.AdcAcp2_CAB.Name = "AdcAcp2_CAB";
        this.AdcAcp2_CAB.Size = new System.Drawing.Size(47, 17);
        this.AdcAcp2_CAB.TabIndex = 15;
        this.AdcAcp2_CAB.Text = "CAB";
        this.AdcAcp2_CAB.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_INT
        //
        this.AdcAcp2_INT.AutoSize = true;
        this.AdcAcp2_INT.Location = new System.Drawing.Point(134, 17);
        this.AdcAcp2_INT.Name = "AdcAcp2_INT";
        this.AdcAcp2_INT.Size = new System.Drawing.Size(44, 17);
        this.AdcAcp2_INT.TabIndex = 14;
        this.AdcAcp2_INT.Text = "INT";
        TGauge_toolTip.SetToolTip(this.AdcAcp2_INT, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp2_INT.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_HF2
        //
        this.AdcAcp2_HF2.AutoSize = true;
        // HF1 and HF2 form the second column at x 70. HF2 at TabIndex 13 is followed by INT at 14
        // in the third column.
        this.AdcAcp2_HF2.Location = new System.Drawing.Point(70, 43);
        this.AdcAcp2_HF2.Name = "AdcAcp2_HF2";
        this.AdcAcp2_HF2.Size = new System.Drawing.Size(46, 17);
        this.AdcAcp2_HF2.TabIndex = 13;
        this.AdcAcp2_HF2.Text = "HF2";
        this.AdcAcp2_HF2.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_HF1
        //
        this.AdcAcp2_HF1.AutoSize = true;
        this.AdcAcp2_HF1.Location = new System.Drawing.Point(70, 17);
        this.AdcAcp2_HF1.Name = "AdcAcp2_HF1";
        this.AdcAcp2_HF1.Size = new System.Drawing.Size(46, 17);
        this.AdcAcp2_HF1.TabIndex = 12;
        this.AdcAcp2_HF1.Text = "HF1";
        this.AdcAcp2_HF1.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_VHF3
        //
        this.AdcAcp2_VHF3.AutoSize = true;
        // VHF3 at TabIndex 11 comes right after VHF2 at 4 in Tab order, because no sibling holds 5
        // through 10.
        this.AdcAcp2_VHF3.Location = new System.Drawing.Point(6, 70);
        this.AdcAcp2_VHF3.Name = "AdcAcp2_VHF3";
        this.AdcAcp2_VHF3.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp2_VHF3.TabIndex = 11;
        this.AdcAcp2_VHF3.Text = "VHF3";
        // VHF3 is the first box in Tab order to carry the shared hover text in this group.
        TGauge_toolTip.SetToolTip(this.AdcAcp2_VHF3, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp2_VHF3.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_VHF2
        //
        this.AdcAcp2_VHF2.AutoSize = true;
        this.AdcAcp2_VHF2.Location = new System.Drawing.Point(6, 43);
        this.AdcAcp2_VHF2.Name = "AdcAcp2_VHF2";
        this.AdcAcp2_VHF2.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp2_VHF2.TabIndex = 4;
        this.AdcAcp2_VHF2.Text = "VHF2";
        this.AdcAcp2_VHF2.UseVisualStyleBackColor = true;
        //
        // AdcAcp2_VHF1
        //
        this.AdcAcp2_VHF1.AutoSize = true;
        this.AdcAcp2_VHF1.Location = new System.Drawing.Point(6, 16);
        this.AdcAcp2_VHF1.Name = "AdcAcp2_VHF1";
        this.AdcAcp2_VHF1.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp2_VHF1.TabIndex = 3;
        this.AdcAcp2_VHF1.Text = "VHF1";
        this.AdcAcp2_VHF1.UseVisualStyleBackColor = true;
        //
        // ACP1groupBox
        //
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_PA);
        // ADC ACP1 gets the same fifteen boxes, added in the same order as ADC ACP2. The z-order
        // therefore matches, and since nothing overlaps, it has no visible effect.
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_ADF2);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_ADF1);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_MLS);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_ILS);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_MKR);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_VOR2);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_VOR1);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_CAB);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_INT);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_HF2);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_HF1);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_VHF3);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_VHF2);
        this.ACP1groupBox.Controls.Add(this.AdcAcp1_VHF1);
        // ADC ACP1 starts at y 109, 6 px below the ADC box that spans y 9 to 103 (9 + 94). It is
        // 384 px wide, one more than the ADC and ACP2 boxes at the same x.
        this.ACP1groupBox.Location = new System.Drawing.Point(322, 109);
        this.ACP1groupBox.Name = "ACP1groupBox";
        this.ACP1groupBox.Size = new System.Drawing.Size(384, 97);
        this.ACP1groupBox.TabIndex = 12;
        this.ACP1groupBox.TabStop = false;
        this.ACP1groupBox.Text = "ADC ACP1";
        //
        // AdcAcp1_PA
        //
        this.AdcAcp1_PA.AutoSize = true;
        // This box repeats the ACP2 set with the same fifteen captions and TabIndex numbers. Its
        // columns sit at x 6, 74, 138, 208, 269 and 331, and its rows near y 18, 44 and 70. Only
        // the field names, with their Acp1 prefix, tell the two sets apart; the captions do not.
        this.AdcAcp1_PA.Location = new System.Drawing.Point(331, 44);
        this.AdcAcp1_PA.Name = "AdcAcp1_PA";
        this.AdcAcp1_PA.Size = new System.Drawing.Size(40, 17);
        this.AdcAcp1_PA.TabIndex = 23;
        this.AdcAcp1_PA.Text = "PA";
        this.AdcAcp1_PA.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_ADF2
        //
        this.AdcAcp1_ADF2.AutoSize = true;
        // ADF2 at x 331 plus its 53 px starting width ends at x 384, which equals the width of
        // this box.
        this.AdcAcp1_ADF2.Location = new System.Drawing.Point(331, 18);
        this.AdcAcp1_ADF2.Name = "AdcAcp1_ADF2";
        this.AdcAcp1_ADF2.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp1_ADF2.TabIndex = 22;
        this.AdcAcp1_ADF2.Text = "ADF2";
        this.AdcAcp1_ADF2.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_ADF1
        //
        this.AdcAcp1_ADF1.AutoSize = true;
        this.AdcAcp1_ADF1.Location = new System.Drawing.Point(269, 70);
        this.AdcAcp1_ADF1.Name = "AdcAcp1_ADF1";
        this.AdcAcp1_ADF1.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp1_ADF1.TabIndex = 21;
        this.AdcAcp1_ADF1.Text = "ADF1";
        this.AdcAcp1_ADF1.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_MLS
        //
        this.AdcAcp1_MLS.AutoSize = true;
        this.AdcAcp1_MLS.Location = new System.Drawing.Point(269, 44);
        this.AdcAcp1_MLS.Name = "AdcAcp1_MLS";
        this.AdcAcp1_MLS.Size = new System.Drawing.Size(48, 17);
        this.AdcAcp1_MLS.TabIndex = 20;
        this.AdcAcp1_MLS.Text = "MLS";
        // MLS gets the same two-line hover text as the MLS box in ADC ACP2.
        TGauge_toolTip.SetToolTip(this.AdcAcp1_MLS, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp1_MLS.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_ILS
        //
        this.AdcAcp1_ILS.AutoSize = true;
        this.AdcAcp1_ILS.Location = new System.Drawing.Point(269, 18);
        this.AdcAcp1_ILS.Name = "AdcAcp1_ILS";
        this.AdcAcp1_ILS.Size = new System.Drawing.Size(42, 17);
        this.AdcAcp1_ILS.TabIndex = 19;
        this.AdcAcp1_ILS.Text = "ILS";
        this.AdcAcp1_ILS.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_MKR
        //
        this.AdcAcp1_MKR.AutoSize = true;
        this.AdcAcp1_MKR.Location = new System.Drawing.Point(208, 44);
        this.AdcAcp1_MKR.Name = "AdcAcp1_MKR";
        this.AdcAcp1_MKR.Size = new System.Drawing.Size(50, 17);
        this.AdcAcp1_MKR.TabIndex = 18;
        this.AdcAcp1_MKR.Text = "MKR";
        this.AdcAcp1_MKR.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_VOR2
        //
        this.AdcAcp1_VOR2.AutoSize = true;
        this.AdcAcp1_VOR2.Location = new System.Drawing.Point(208, 18);
        this.AdcAcp1_VOR2.Name = "AdcAcp1_VOR2";
        this.AdcAcp1_VOR2.Size = new System.Drawing.Size(55, 17);
        this.AdcAcp1_VOR2.TabIndex = 17;
        this.AdcAcp1_VOR2.Text = "VOR2";
        TGauge_toolTip.SetToolTip(this.AdcAcp1_VOR2, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp1_VOR2.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_VOR1
        //
        this.AdcAcp1_VOR1.AutoSize = true;
        this.AdcAcp1_VOR1.Location = new System.Drawing.Point(138, 70);
        this.AdcAcp1_VOR1.Name = "AdcAcp1_VOR1";
        this.AdcAcp1_VOR1.Size = new System.Drawing.Size(55, 17);
        this.AdcAcp1_VOR1.TabIndex = 16;
        this.AdcAcp1_VOR1.Text = "VOR1";
        this.AdcAcp1_VOR1.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_CAB
        //
        this.AdcAcp1_CAB.AutoSize = true;
        // CAB sits at y 44 between INT at 18 and VOR1 at 70, a 26 px step in this box against 27
        // in ACP2.
        this.AdcAcp1_CAB.Location = new System.Drawing.Point(138, 44);
        this.AdcAcp1_CAB.Name = "AdcAcp1_CAB";
        this.AdcAcp1_CAB.Size = new System.Drawing.Size(47, 17);
        this.AdcAcp1_CAB.TabIndex = 15;
        this.AdcAcp1_CAB.Text = "CAB";
        this.AdcAcp1_CAB.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_INT
        //
        this.AdcAcp1_INT.AutoSize = true;
        this.AdcAcp1_INT.Location = new System.Drawing.Point(138, 18);
        this.AdcAcp1_INT.Name = "AdcAcp1_INT";
        this.AdcAcp1_INT.Size = new System.Drawing.Size(44, 17);
        this.AdcAcp1_INT.TabIndex = 14;
        this.AdcAcp1_INT.Text = "INT";
        TGauge_toolTip.SetToolTip(this.AdcAcp1_INT, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp1_INT.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_HF2
        //
        this.AdcAcp1_HF2.AutoSize = true;
        // HF2 sits at y 46 and HF1 at y 18. Together with VHF2 at 46, this row lies 2 px lower
        // than the MKR, MLS and PA row at 44.
        this.AdcAcp1_HF2.Location = new System.Drawing.Point(74, 46);
        this.AdcAcp1_HF2.Name = "AdcAcp1_HF2";
        this.AdcAcp1_HF2.Size = new System.Drawing.Size(46, 17);
        this.AdcAcp1_HF2.TabIndex = 13;
        this.AdcAcp1_HF2.Text = "HF2";
        this.AdcAcp1_HF2.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_HF1
        //
        this.AdcAcp1_HF1.AutoSize = true;
        this.AdcAcp1_HF1.Location = new System.Drawing.Point(74, 18);
        this.AdcAcp1_HF1.Name = "AdcAcp1_HF1";
        this.AdcAcp1_HF1.Size = new System.Drawing.Size(46, 17);
        this.AdcAcp1_HF1.TabIndex = 12;
        this.AdcAcp1_HF1.Text = "HF1";
        this.AdcAcp1_HF1.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_VHF3
        //
        this.AdcAcp1_VHF3.AutoSize = true;
        // VHF3 at y 72 is the lowest row. With a height of 17 it ends at 89, inside the box's 97
        // px height.
        this.AdcAcp1_VHF3.Location = new System.Drawing.Point(6, 72);
        this.AdcAcp1_VHF3.Name = "AdcAcp1_VHF3";
        this.AdcAcp1_VHF3.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp1_VHF3.TabIndex = 11;
        this.AdcAcp1_VHF3.Text = "VHF3";
        // VHF3 carries the shared hover text here as in the other two ACP boxes.
        TGauge_toolTip.SetToolTip(this.AdcAcp1_VHF3, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp1_VHF3.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_VHF2
        //
        this.AdcAcp1_VHF2.AutoSize = true;
        this.AdcAcp1_VHF2.Location = new System.Drawing.Point(6, 46);
        this.AdcAcp1_VHF2.Name = "AdcAcp1_VHF2";
        this.AdcAcp1_VHF2.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp1_VHF2.TabIndex = 4;
        this.AdcAcp1_VHF2.Text = "VHF2";
        this.AdcAcp1_VHF2.UseVisualStyleBackColor = true;
        //
        // AdcAcp1_VHF1
        //
        this.AdcAcp1_VHF1.AutoSize = true;
        this.AdcAcp1_VHF1.Location = new System.Drawing.Point(6, 20);
        this.AdcAcp1_VHF1.Name = "AdcAcp1_VHF1";
        this.AdcAcp1_VHF1.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp1_VHF1.TabIndex = 3;
        this.AdcAcp1_VHF1.Text = "VHF1";
        this.AdcAcp1_VHF1.UseVisualStyleBackColor = true;
        //
        // ADCWxRadar_groupBox
        //
        this.ADCWxRadar_groupBox.Controls.Add(this.WXRadar_Tilt);
        // TILT is added before GAIN, so TILT is in front in z-order. The two do not overlap, so
        // only TabIndex decides what the user sees in the focus order.
        this.ADCWxRadar_groupBox.Controls.Add(this.WXRadar_Gain);
        // The middle column at x 190 stacks three 123 px wide boxes: ADC Lower Pedestal at y 9,
        // ADC ECAM at y 109 and this one at y 212. These match the tops of the ADC, ACP1 and ACP2
        // boxes at x 322, which begin 9 px past this column's right edge at 313.
        this.ADCWxRadar_groupBox.Location = new System.Drawing.Point(190, 212);
        this.ADCWxRadar_groupBox.Name = "ADCWxRadar_groupBox";
        this.ADCWxRadar_groupBox.Size = new System.Drawing.Size(123, 95);
        this.ADCWxRadar_groupBox.TabIndex = 13;
        this.ADCWxRadar_groupBox.TabStop = false;
        this.ADCWxRadar_groupBox.Text = "ADC WX Radar";
        //
        // WXRadar_Tilt
        //
        this.WXRadar_Tilt.AutoSize = true;
        this.WXRadar_Tilt.Location = new System.Drawing.Point(6, 47);
        this.WXRadar_Tilt.Name = "WXRadar_Tilt";
        this.WXRadar_Tilt.Size = new System.Drawing.Size(49, 17);
        // TILT gets TabIndex 4 and GAIN 3, so Tab visits GAIN first, matching their top-to-bottom
        // order at y 24 and 47.
        this.WXRadar_Tilt.TabIndex = 4;
        this.WXRadar_Tilt.Text = "TILT";
        this.WXRadar_Tilt.UseVisualStyleBackColor = true;
        //
        // WXRadar_Gain
        //
        this.WXRadar_Gain.AutoSize = true;
        this.WXRadar_Gain.Location = new System.Drawing.Point(6, 24);
        this.WXRadar_Gain.Name = "WXRadar_Gain";
        this.WXRadar_Gain.Size = new System.Drawing.Size(52, 17);
        this.WXRadar_Gain.TabIndex = 3;
        this.WXRadar_Gain.Text = "GAIN";
        this.WXRadar_Gain.UseVisualStyleBackColor = true;
        //
        // ADCEcam_groupBox
        //
        this.ADCEcam_groupBox.Controls.Add(this.Ecam_Lower);
        this.ADCEcam_groupBox.Controls.Add(this.Ecam_Upper);
        // The box spans y 109 to 206 (109 + 97), the same vertical range as ADC ACP1.
        this.ADCEcam_groupBox.Location = new System.Drawing.Point(190, 109);
        this.ADCEcam_groupBox.Name = "ADCEcam_groupBox";
        this.ADCEcam_groupBox.Size = new System.Drawing.Size(123, 97);
        this.ADCEcam_groupBox.TabIndex = 12;
        this.ADCEcam_groupBox.TabStop = false;
        this.ADCEcam_groupBox.Text = "ADC ECAM ";
        //
        // Ecam_Lower
        //
        this.Ecam_Lower.AutoSize = true;
        this.Ecam_Lower.Location = new System.Drawing.Point(6, 47);
        this.Ecam_Lower.Name = "Ecam_Lower";
        this.Ecam_Lower.Size = new System.Drawing.Size(92, 17);
        this.Ecam_Lower.TabIndex = 4;
        this.Ecam_Lower.Text = "Lower Display";
        this.Ecam_Lower.UseVisualStyleBackColor = true;
        //
        // Ecam_Upper
        //
        this.Ecam_Upper.AutoSize = true;
        this.Ecam_Upper.Location = new System.Drawing.Point(6, 24);
        this.Ecam_Upper.Name = "Ecam_Upper";
        this.Ecam_Upper.Size = new System.Drawing.Size(92, 17);
        // Upper Display gets TabIndex 3 and Lower Display 4, so Tab follows their top-to-bottom
        // order at y 24 and 47.
        this.Ecam_Upper.TabIndex = 3;
        this.Ecam_Upper.Text = "Upper Display";
        this.Ecam_Upper.UseVisualStyleBackColor = true;
        //
        // ADCLowerPed_groupBox
        //
        this.ADCLowerPed_groupBox.Controls.Add(this.LowerPed_GRAVITYLDG);
        this.ADCLowerPed_groupBox.Controls.Add(this.LowerPed_SPDBRK);
        this.ADCLowerPed_groupBox.Controls.Add(this.LowerPed_FLAPS);
        // The box shares the ADC box's top at y 9 and its height of 94, so both end at y 103.
        this.ADCLowerPed_groupBox.Location = new System.Drawing.Point(190, 9);
        this.ADCLowerPed_groupBox.Name = "ADCLowerPed_groupBox";
        this.ADCLowerPed_groupBox.Size = new System.Drawing.Size(123, 94);
        this.ADCLowerPed_groupBox.TabIndex = 11;
        this.ADCLowerPed_groupBox.TabStop = false;
        this.ADCLowerPed_groupBox.Text = "ADC Lower Pedestal";
        //
        // LowerPed_GRAVITYLDG
        //
        this.LowerPed_GRAVITYLDG.AutoSize = true;
        this.LowerPed_GRAVITYLDG.Location = new System.Drawing.Point(6, 70);
        this.LowerPed_GRAVITYLDG.Name = "LowerPed_GRAVITYLDG";
        this.LowerPed_GRAVITYLDG.Size = new System.Drawing.Size(80, 17);
        // Gravity Ldg jumps to TabIndex 11 after Speed Brake at 4. Only relative order counts, so
        // the Tab sequence is Flaps, Speed Brake, Gravity Ldg.
        this.LowerPed_GRAVITYLDG.TabIndex = 11;
        this.LowerPed_GRAVITYLDG.Text = "Gravity Ldg";
        this.LowerPed_GRAVITYLDG.UseVisualStyleBackColor = true;
        //
        // LowerPed_SPDBRK
        //
        this.LowerPed_SPDBRK.AutoSize = true;
        this.LowerPed_SPDBRK.Location = new System.Drawing.Point(6, 47);
        this.LowerPed_SPDBRK.Name = "LowerPed_SPDBRK";
        this.LowerPed_SPDBRK.Size = new System.Drawing.Size(88, 17);
        this.LowerPed_SPDBRK.TabIndex = 4;
        this.LowerPed_SPDBRK.Text = "Speed Brake";
        this.LowerPed_SPDBRK.UseVisualStyleBackColor = true;
        //
        // LowerPed_FLAPS
        //
        this.LowerPed_FLAPS.AutoSize = true;
        this.LowerPed_FLAPS.Location = new System.Drawing.Point(6, 24);
        this.LowerPed_FLAPS.Name = "LowerPed_FLAPS";
        this.LowerPed_FLAPS.Size = new System.Drawing.Size(51, 17);
        this.LowerPed_FLAPS.TabIndex = 3;
        this.LowerPed_FLAPS.Text = "Flaps";
        this.LowerPed_FLAPS.UseVisualStyleBackColor = true;
        //
        // ADC_groupBox
        //
        this.ADC_groupBox.Controls.Add(this.Pedestal_ADC5);
        this.ADC_groupBox.Controls.Add(this.Pedestal_ADC4);
        this.ADC_groupBox.Controls.Add(this.Pedestal_ADC3);
        this.ADC_groupBox.Controls.Add(this.Pedestal_ADC2);
        this.ADC_groupBox.Controls.Add(this.Pedestal_ADC1);
        // The ADC box's five channel boxes sit in two columns at x 6 and x 150, each 138 px wide.
        // The left column ends at 144, 6 px before the right one, and the right ends at 288,
        // inside the 383 px box.
        this.ADC_groupBox.Location = new System.Drawing.Point(322, 9);
        this.ADC_groupBox.Name = "ADC_groupBox";
        this.ADC_groupBox.Size = new System.Drawing.Size(383, 94);
        this.ADC_groupBox.TabIndex = 10;
        this.ADC_groupBox.TabStop = false;
        this.ADC_groupBox.Text = "ADC";
        //
        // Pedestal_ADC5
        //
        this.Pedestal_ADC5.AutoSize = true;
        // Channels 3 to 5 fill the right column from top to bottom at y 24, 47 and 70, with
        // TabIndex 21 to 23. Channels 1 and 2 hold 19 and 20 in the left column, so Tab visits
        // channels 1, 2, 3, 4, 5 in order.
        this.Pedestal_ADC5.Location = new System.Drawing.Point(150, 70);
        this.Pedestal_ADC5.Name = "Pedestal_ADC5";
        this.Pedestal_ADC5.Size = new System.Drawing.Size(138, 17);
        this.Pedestal_ADC5.TabIndex = 23;
        this.Pedestal_ADC5.Text = "Analog Axis - Channel 5";
        this.Pedestal_ADC5.UseVisualStyleBackColor = true;
        //
        // Pedestal_ADC4
        //
        this.Pedestal_ADC4.AutoSize = true;
        this.Pedestal_ADC4.Location = new System.Drawing.Point(150, 47);
        this.Pedestal_ADC4.Name = "Pedestal_ADC4";
        this.Pedestal_ADC4.Size = new System.Drawing.Size(138, 17);
        this.Pedestal_ADC4.TabIndex = 22;
        this.Pedestal_ADC4.Text = "Analog Axis - Channel 4";
        this.Pedestal_ADC4.UseVisualStyleBackColor = true;
        //
        // Pedestal_ADC3
        //
        this.Pedestal_ADC3.AutoSize = true;
        this.Pedestal_ADC3.Location = new System.Drawing.Point(150, 24);
        this.Pedestal_ADC3.Name = "Pedestal_ADC3";
        this.Pedestal_ADC3.Size = new System.Drawing.Size(138, 17);
        this.Pedestal_ADC3.TabIndex = 21;
        this.Pedestal_ADC3.Text = "Analog Axis - Channel 3\r\n";
        this.Pedestal_ADC3.UseVisualStyleBackColor = true;
        //
        // Pedestal_ADC2
        //
        this.Pedestal_ADC2.AutoSize = true;
        // Channel 2 sits under channel 1 at y 47. The left column holds only two rows, so its
        // third row at y 70 stays empty.
        this.Pedestal_ADC2.Location = new System.Drawing.Point(6, 47);
        this.Pedestal_ADC2.Name = "Pedestal_ADC2";
        this.Pedestal_ADC2.Size = new System.Drawing.Size(138, 17);
        this.Pedestal_ADC2.TabIndex = 20;
        this.Pedestal_ADC2.Text = "Analog Axis - Channel 2";
        this.Pedestal_ADC2.UseVisualStyleBackColor = true;
        //
        // Pedestal_ADC1
        //
        this.Pedestal_ADC1.AutoSize = true;
        this.Pedestal_ADC1.Location = new System.Drawing.Point(6, 24);
        this.Pedestal_ADC1.Name = "Pedestal_ADC1";
        this.Pedestal_ADC1.Size = new System.Drawing.Size(138, 17);
        this.Pedestal_ADC1.TabIndex = 19;
        this.Pedestal_ADC1.Text = "Analog Axis - Channel 1";
        this.Pedestal_ADC1.UseVisualStyleBackColor = true;
        //
        // PedestalExtensions_groupBox
        //
        this.PedestalExtensions_groupBox.Controls.Add(this.Pedestal_TGAUGE);
        this.PedestalExtensions_groupBox.Controls.Add(this.Pedestal_AdOUTPUTS);
        this.PedestalExtensions_groupBox.Controls.Add(this.Pedestal_AdINPUTS);
        // The Extensions box at (7, 93), 171 by 96, ends at y 189. Its three checkboxes step down
        // 23 px at y 24, 47 and 70.
        this.PedestalExtensions_groupBox.Location = new System.Drawing.Point(7, 93);
        this.PedestalExtensions_groupBox.Name = "PedestalExtensions_groupBox";
        this.PedestalExtensions_groupBox.Size = new System.Drawing.Size(171, 96);
        this.PedestalExtensions_groupBox.TabIndex = 9;
        this.PedestalExtensions_groupBox.TabStop = false;
        this.PedestalExtensions_groupBox.Text = "Extensions";
        //
        // Pedestal_TGAUGE
        //
        this.Pedestal_TGAUGE.AutoSize = true;
        this.Pedestal_TGAUGE.Location = new System.Drawing.Point(6, 70);
        this.Pedestal_TGAUGE.Name = "Pedestal_TGAUGE";
        this.Pedestal_TGAUGE.Size = new System.Drawing.Size(93, 17);
        // TabIndex 11 after 3 and 4 keeps Tripple Gauge last in Tab order within this box.
        this.Pedestal_TGAUGE.TabIndex = 11;
        this.Pedestal_TGAUGE.Text = "Tripple Gauge";
        // Tripple Gauge carries the same two-line TGauge_toolTip text as the ACP boxes above.
        TGauge_toolTip.SetToolTip(this.Pedestal_TGAUGE, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.Pedestal_TGAUGE.UseVisualStyleBackColor = true;
        //
        // Pedestal_AdOUTPUTS
        //
        this.Pedestal_AdOUTPUTS.AutoSize = true;
        this.Pedestal_AdOUTPUTS.Location = new System.Drawing.Point(6, 47);
        this.Pedestal_AdOUTPUTS.Name = "Pedestal_AdOUTPUTS";
        this.Pedestal_AdOUTPUTS.Size = new System.Drawing.Size(127, 17);
        this.Pedestal_AdOUTPUTS.TabIndex = 4;
        this.Pedestal_AdOUTPUTS.Text = "Additional OUTPUTS";
        this.Pedestal_AdOUTPUTS.UseVisualStyleBackColor = true;
        //
        // Pedestal_AdINPUTS
        //
        this.Pedestal_AdINPUTS.AutoSize = true;
        this.Pedestal_AdINPUTS.Location = new System.Drawing.Point(6, 24);
        this.Pedestal_AdINPUTS.Name = "Pedestal_AdINPUTS";
        this.Pedestal_AdINPUTS.Size = new System.Drawing.Size(115, 17);
        this.Pedestal_AdINPUTS.TabIndex = 3;
        this.Pedestal_AdINPUTS.Text = "Additional INPUTS";
        this.Pedestal_AdINPUTS.UseVisualStyleBackColor = true;
        //
        // OVHDSettingsTab
        //
        this.OVHDSettingsTab.Controls.Add(this.OVHD_RightReadingLTgroupBox);
        // Eleven group boxes go onto the OVERHEAD Extensions page. With the bounds set below none
        // of them overlap, so their z-order from this add sequence has no visible effect.
        this.OVHDSettingsTab.Controls.Add(this.OVHD_LeftReadingLTgroupBox);
        this.OVHDSettingsTab.Controls.Add(this.OVHD_RightDomeLTgroupBox);
        this.OVHDSettingsTab.Controls.Add(this.OVHD_LeftDomeLTgroupBox);
        this.OVHDSettingsTab.Controls.Add(this.OverheadBKLT_groupBox);
        this.OVHDSettingsTab.Controls.Add(this.PandP_ActivePanels);
        this.OVHDSettingsTab.Controls.Add(this.groupBoxACP3);
        this.OVHDSettingsTab.Controls.Add(this.OVHD_DIMgroupBox);
        this.OVHDSettingsTab.Controls.Add(this.groupBox16);
        this.OVHDSettingsTab.Controls.Add(this.OVHD_ADCgroupBox);
        this.OVHDSettingsTab.Controls.Add(this.groupBox9);
        // Every child position on this page is measured from its client area. The lowest row, the
        // four light-test boxes, ends at y 371 (310 + 61), inside the page's 374 px height.
        this.OVHDSettingsTab.Location = new System.Drawing.Point(4, 22);
        this.OVHDSettingsTab.Name = "OVHDSettingsTab";
        // Padding of 3 sets an inner margin that docked children respect. The children here are
        // placed by Location and none is docked, so the padding does not move them.
        this.OVHDSettingsTab.Padding = new System.Windows.Forms.Padding(3);
        this.OVHDSettingsTab.Size = new System.Drawing.Size(714, 374);
        this.OVHDSettingsTab.TabIndex = 1;
        this.OVHDSettingsTab.Text = "OVERHEAD Extensions";
        // UseVisualStyleBackColor true lets the page draw the themed tab background when visual
        // styles are on.
        this.OVHDSettingsTab.UseVisualStyleBackColor = true;
        //
        // OVHD_RightReadingLTgroupBox
        //
        this.OVHD_RightReadingLTgroupBox.Controls.Add(this.Overhead_RightREADINGLtButton);
        // The bottom row holds four light-test boxes at y 310. Their left edges are at x 10, 177,
        // 345 and 528, with widths of 160, 160, 175 and 175. Each ends 7 or 8 px before the next,
        // and the last ends at 703, inside the 714 px page.
        this.OVHD_RightReadingLTgroupBox.Location = new System.Drawing.Point(528, 310);
        this.OVHD_RightReadingLTgroupBox.Name = "OVHD_RightReadingLTgroupBox";
        this.OVHD_RightReadingLTgroupBox.Size = new System.Drawing.Size(175, 61);
        this.OVHD_RightReadingLTgroupBox.TabIndex = 40;
        this.OVHD_RightReadingLTgroupBox.TabStop = false;
        this.OVHD_RightReadingLTgroupBox.Text = "OVHD Right READING LT Test";
        //
        // Overhead_RightREADINGLtButton
        //
        this.Overhead_RightREADINGLtButton.BackColor = System.Drawing.Color.MistyRose;
        this.Overhead_RightREADINGLtButton.Location = new System.Drawing.Point(6, 23);
        this.Overhead_RightREADINGLtButton.Name = "Overhead_RightREADINGLtButton";
        this.Overhead_RightREADINGLtButton.Size = new System.Drawing.Size(163, 29);
        // TabIndex 13 repeats on every single-button group, which is fine because it is compared
        // only among siblings and each button is alone in its box.
        this.Overhead_RightREADINGLtButton.TabIndex = 13;
        this.Overhead_RightREADINGLtButton.Text = "Right Reading LT - ON";
        // UseVisualStyleBackColor false keeps the MistyRose BackColor visible. All four light-test
        // buttons use MistyRose, while the two back-light buttons use Lavender.
        this.Overhead_RightREADINGLtButton.UseVisualStyleBackColor = false;
        // The four light-test buttons share size, colour and TabIndex, but each is wired to its
        // own Click handler, so their behaviour is set per button.
        this.Overhead_RightREADINGLtButton.Click += new System.EventHandler(this.Overhead_RightREADINGLtButton_Click);
        //
        // OVHD_LeftReadingLTgroupBox
        //
        this.OVHD_LeftReadingLTgroupBox.Controls.Add(this.Overhead_LeftREADINGLtButton);
        this.OVHD_LeftReadingLTgroupBox.Location = new System.Drawing.Point(345, 310);
        this.OVHD_LeftReadingLTgroupBox.Name = "OVHD_LeftReadingLTgroupBox";
        this.OVHD_LeftReadingLTgroupBox.Size = new System.Drawing.Size(175, 61);
        this.OVHD_LeftReadingLTgroupBox.TabIndex = 39;
        this.OVHD_LeftReadingLTgroupBox.TabStop = false;
        this.OVHD_LeftReadingLTgroupBox.Text = "OVHD Left READING LT Test";
        //
        // Overhead_LeftREADINGLtButton
        //
        this.Overhead_LeftREADINGLtButton.BackColor = System.Drawing.Color.MistyRose;
        this.Overhead_LeftREADINGLtButton.Location = new System.Drawing.Point(6, 23);
        this.Overhead_LeftREADINGLtButton.Name = "Overhead_LeftREADINGLtButton";
        this.Overhead_LeftREADINGLtButton.Size = new System.Drawing.Size(163, 29);
        this.Overhead_LeftREADINGLtButton.TabIndex = 13;
        this.Overhead_LeftREADINGLtButton.Text = "Left Reading LT - ON";
        this.Overhead_LeftREADINGLtButton.UseVisualStyleBackColor = false;
        // This button has the same 163 by 29 size as the right reading button, and both sit 6 px
        // inside boxes that are 175 wide.
        this.Overhead_LeftREADINGLtButton.Click += new System.EventHandler(this.Overhead_LeftREADINGLtButton_Click);
        //
        // OVHD_RightDomeLTgroupBox
        //
        this.OVHD_RightDomeLTgroupBox.Controls.Add(this.Overhead_RightDOMELtButton);
        this.OVHD_RightDomeLTgroupBox.Location = new System.Drawing.Point(177, 310);
        this.OVHD_RightDomeLTgroupBox.Name = "OVHD_RightDomeLTgroupBox";
        this.OVHD_RightDomeLTgroupBox.Size = new System.Drawing.Size(160, 61);
        this.OVHD_RightDomeLTgroupBox.TabIndex = 38;
        this.OVHD_RightDomeLTgroupBox.TabStop = false;
        this.OVHD_RightDomeLTgroupBox.Text = "OVHD Right DOME LT Test";
        //
        // Overhead_RightDOMELtButton
        //
        this.Overhead_RightDOMELtButton.BackColor = System.Drawing.Color.MistyRose;
        this.Overhead_RightDOMELtButton.Location = new System.Drawing.Point(6, 23);
        this.Overhead_RightDOMELtButton.Name = "Overhead_RightDOMELtButton";
        this.Overhead_RightDOMELtButton.Size = new System.Drawing.Size(148, 29);
        this.Overhead_RightDOMELtButton.TabIndex = 13;
        this.Overhead_RightDOMELtButton.Text = "Right Dome LT - ON";
        this.Overhead_RightDOMELtButton.UseVisualStyleBackColor = false;
        // The two dome buttons are 148 wide inside 160 px boxes, again leaving 6 px on each side.
        this.Overhead_RightDOMELtButton.Click += new System.EventHandler(this.Overhead_RightDOMELtButton_Click);
        //
        // OVHD_LeftDomeLTgroupBox
        //
        this.OVHD_LeftDomeLTgroupBox.Controls.Add(this.Overhead_LeftDOMELtButton);
        this.OVHD_LeftDomeLTgroupBox.Location = new System.Drawing.Point(10, 310);
        this.OVHD_LeftDomeLTgroupBox.Name = "OVHD_LeftDomeLTgroupBox";
        this.OVHD_LeftDomeLTgroupBox.Size = new System.Drawing.Size(160, 61);
        this.OVHD_LeftDomeLTgroupBox.TabIndex = 37;
        this.OVHD_LeftDomeLTgroupBox.TabStop = false;
        this.OVHD_LeftDomeLTgroupBox.Text = "OVHD Left DOME LT Test";
        //
        // Overhead_LeftDOMELtButton
        //
        this.Overhead_LeftDOMELtButton.BackColor = System.Drawing.Color.MistyRose;
        this.Overhead_LeftDOMELtButton.Location = new System.Drawing.Point(6, 23);
        this.Overhead_LeftDOMELtButton.Name = "Overhead_LeftDOMELtButton";
        this.Overhead_LeftDOMELtButton.Size = new System.Drawing.Size(148, 29);
        this.Overhead_LeftDOMELtButton.TabIndex = 13;
        this.Overhead_LeftDOMELtButton.Text = "Left Dome LT - ON";
        this.Overhead_LeftDOMELtButton.UseVisualStyleBackColor = false;
        this.Overhead_LeftDOMELtButton.Click += new System.EventHandler(this.Overhead_LeftDOMELtButton_Click);
        //
        // OverheadBKLT_groupBox
        //
        this.OverheadBKLT_groupBox.Controls.Add(this.Overhead_BKLTButton);
        // The Back light box stacks under the DIM box in the 210 px left column. The version box
        // spans y 8 to 98, the DIM box y 102 to 230, and this box y 240 to 301.
        this.OverheadBKLT_groupBox.Location = new System.Drawing.Point(10, 240);
        this.OverheadBKLT_groupBox.Name = "OverheadBKLT_groupBox";
        this.OverheadBKLT_groupBox.Size = new System.Drawing.Size(210, 61);
        this.OverheadBKLT_groupBox.TabIndex = 32;
        this.OverheadBKLT_groupBox.TabStop = false;
        this.OverheadBKLT_groupBox.Text = "Back light Test";
        //
        // Overhead_BKLTButton
        //
        this.Overhead_BKLTButton.BackColor = System.Drawing.Color.Lavender;
        this.Overhead_BKLTButton.Location = new System.Drawing.Point(6, 23);
        this.Overhead_BKLTButton.Name = "Overhead_BKLTButton";
        // The button is 195 wide at x 6, so it ends at 201 inside the 210 px box, the same width
        // as the DIM test button.
        this.Overhead_BKLTButton.Size = new System.Drawing.Size(195, 29);
        this.Overhead_BKLTButton.TabIndex = 13;
        this.Overhead_BKLTButton.Text = "BACK LIGHT - ON";
        this.Overhead_BKLTButton.UseVisualStyleBackColor = false;
        // Clicks run BackLightButton_Click, not a method named after this control, while the
        // pedestal back-light button is wired to Pedestal_BKLTbutton_Click.
        this.Overhead_BKLTButton.Click += new System.EventHandler(this.BackLightButton_Click);
        //
        // PandP_ActivePanels
        //
        this.PandP_ActivePanels.Controls.Add(this.Overhead_MAINT);
        this.PandP_ActivePanels.Controls.Add(this.Overhead_RIGHT);
        this.PandP_ActivePanels.Controls.Add(this.Overhead_ADIRS);
        this.PandP_ActivePanels.Controls.Add(this.Overhead_LEFT);
        this.PandP_ActivePanels.Controls.Add(this.Overhead_LIGHTS);
        this.PandP_ActivePanels.Controls.Add(this.Overhead_AIRCOND);
        this.PandP_ActivePanels.Controls.Add(this.Overhead_ELEC);
        this.PandP_ActivePanels.Controls.Add(this.Overhead_HYD);
        this.PandP_ActivePanels.Controls.Add(this.Overhead_FIRE);
        // Enabled false on the group box disables all nine checkboxes inside it. They show their
        // starting checked state but ignore mouse and keyboard input until Enabled becomes true,
        // although code can still set their Checked values.
        this.PandP_ActivePanels.Enabled = false;
        // The box spans x 245 to 704 and y 222 to 295, just below ADC ACP3, which ends at y 215
        // (125 + 90).
        this.PandP_ActivePanels.Location = new System.Drawing.Point(245, 222);
        this.PandP_ActivePanels.Name = "PandP_ActivePanels";
        this.PandP_ActivePanels.Size = new System.Drawing.Size(459, 73);
        this.PandP_ActivePanels.TabIndex = 16;
        this.PandP_ActivePanels.TabStop = false;
        this.PandP_ActivePanels.Text = "Overhead Plug and Play active panels";
        //
        // Overhead_MAINT
        //
        this.Overhead_MAINT.AutoSize = true;
        // All nine panel boxes start checked. Setting Checked and CheckState together gives one
        // consistent state, since for a two-state checkbox Checked true corresponds to
        // CheckState.Checked.
        this.Overhead_MAINT.Checked = true;
        this.Overhead_MAINT.CheckState = System.Windows.Forms.CheckState.Checked;
        this.Overhead_MAINT.Location = new System.Drawing.Point(374, 26);
        this.Overhead_MAINT.Name = "Overhead_MAINT";
        this.Overhead_MAINT.Size = new System.Drawing.Size(60, 17);
        this.Overhead_MAINT.TabIndex = 19;
        this.Overhead_MAINT.Text = "MAINT";
        this.Overhead_MAINT.UseVisualStyleBackColor = true;
        //
        // Overhead_RIGHT
        //
        this.Overhead_RIGHT.AutoSize = true;
        this.Overhead_RIGHT.Checked = true;
        this.Overhead_RIGHT.CheckState = System.Windows.Forms.CheckState.Checked;
        this.Overhead_RIGHT.Location = new System.Drawing.Point(280, 47);
        this.Overhead_RIGHT.Name = "Overhead_RIGHT";
        this.Overhead_RIGHT.Size = new System.Drawing.Size(60, 17);
        this.Overhead_RIGHT.TabIndex = 18;
        this.Overhead_RIGHT.Text = "RIGHT";
        this.Overhead_RIGHT.UseVisualStyleBackColor = true;
        // RIGHT is checked before its CheckedChanged handler is attached, so this starting state
        // raises no event; only later changes reach Overhead_RIGHT_CheckedChanged. Moving the +=
        // above the Checked assignment would make the handler run during setup.
        this.Overhead_RIGHT.CheckedChanged += new System.EventHandler(this.Overhead_RIGHT_CheckedChanged);
        //
        // Overhead_ADIRS
        //
        this.Overhead_ADIRS.AutoSize = true;
        this.Overhead_ADIRS.Checked = true;
        this.Overhead_ADIRS.CheckState = System.Windows.Forms.CheckState.Checked;
        this.Overhead_ADIRS.Location = new System.Drawing.Point(280, 26);
        this.Overhead_ADIRS.Name = "Overhead_ADIRS";
        this.Overhead_ADIRS.Size = new System.Drawing.Size(59, 17);
        this.Overhead_ADIRS.TabIndex = 17;
        this.Overhead_ADIRS.Text = "ADIRS";
        // ADIRS and LIGHTS are the two panel boxes in this group that are given the TGauge_toolTip
        // text.
        TGauge_toolTip.SetToolTip(this.Overhead_ADIRS, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.Overhead_ADIRS.UseVisualStyleBackColor = true;
        //
        // Overhead_LEFT
        //
        this.Overhead_LEFT.AutoSize = true;
        this.Overhead_LEFT.Checked = true;
        this.Overhead_LEFT.CheckState = System.Windows.Forms.CheckState.Checked;
        this.Overhead_LEFT.Location = new System.Drawing.Point(189, 47);
        this.Overhead_LEFT.Name = "Overhead_LEFT";
        this.Overhead_LEFT.Size = new System.Drawing.Size(52, 17);
        this.Overhead_LEFT.TabIndex = 15;
        this.Overhead_LEFT.Text = "LEFT";
        this.Overhead_LEFT.UseVisualStyleBackColor = true;
        //
        // Overhead_LIGHTS
        //
        this.Overhead_LIGHTS.AutoSize = true;
        this.Overhead_LIGHTS.Checked = true;
        this.Overhead_LIGHTS.CheckState = System.Windows.Forms.CheckState.Checked;
        this.Overhead_LIGHTS.Location = new System.Drawing.Point(189, 26);
        this.Overhead_LIGHTS.Name = "Overhead_LIGHTS";
        this.Overhead_LIGHTS.Size = new System.Drawing.Size(65, 17);
        this.Overhead_LIGHTS.TabIndex = 14;
        this.Overhead_LIGHTS.Text = "LIGHTS";
        TGauge_toolTip.SetToolTip(this.Overhead_LIGHTS, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.Overhead_LIGHTS.UseVisualStyleBackColor = true;
        // Only three of the nine boxes get CheckedChanged handlers: RIGHT, LIGHTS and AIR COND.
        // Each handler is attached after its Checked is set to true, so none runs during setup.
        this.Overhead_LIGHTS.CheckedChanged += new System.EventHandler(this.Overhead_LIGHTS_CheckedChanged);
        //
        // Overhead_AIRCOND
        //
        this.Overhead_AIRCOND.AutoSize = true;
        this.Overhead_AIRCOND.Checked = true;
        this.Overhead_AIRCOND.CheckState = System.Windows.Forms.CheckState.Checked;
        // AIR COND at x 95, 78 px wide, ends at x 173, 16 px before the LIGHTS and LEFT column at
        // 189.
        this.Overhead_AIRCOND.Location = new System.Drawing.Point(95, 47);
        this.Overhead_AIRCOND.Name = "Overhead_AIRCOND";
        this.Overhead_AIRCOND.Size = new System.Drawing.Size(78, 17);
        this.Overhead_AIRCOND.TabIndex = 13;
        this.Overhead_AIRCOND.Text = "AIR COND";
        this.Overhead_AIRCOND.UseVisualStyleBackColor = true;
        this.Overhead_AIRCOND.CheckedChanged += new System.EventHandler(this.Overhead_AIRCOND_CheckedChanged);
        //
        // Overhead_ELEC
        //
        this.Overhead_ELEC.AutoSize = true;
        this.Overhead_ELEC.Checked = true;
        this.Overhead_ELEC.CheckState = System.Windows.Forms.CheckState.Checked;
        this.Overhead_ELEC.Location = new System.Drawing.Point(95, 26);
        this.Overhead_ELEC.Name = "Overhead_ELEC";
        this.Overhead_ELEC.Size = new System.Drawing.Size(53, 17);
        this.Overhead_ELEC.TabIndex = 12;
        this.Overhead_ELEC.Text = "ELEC";
        this.Overhead_ELEC.UseVisualStyleBackColor = true;
        //
        // Overhead_HYD
        //
        this.Overhead_HYD.AutoSize = true;
        this.Overhead_HYD.Checked = true;
        this.Overhead_HYD.CheckState = System.Windows.Forms.CheckState.Checked;
        // The panel boxes form five columns at x 9, 95, 189, 280 and 374, with two rows at y 26
        // and 47. MAINT alone fills the last column, in the top row.
        this.Overhead_HYD.Location = new System.Drawing.Point(9, 47);
        this.Overhead_HYD.Name = "Overhead_HYD";
        this.Overhead_HYD.Size = new System.Drawing.Size(49, 17);
        // Within the group, Tab order runs FIRE 3, HYD 4, ELEC 12, AIR COND 13, LIGHTS 14, LEFT
        // 15, ADIRS 17, RIGHT 18, MAINT 19, column by column from the top. While the group is
        // disabled, Tab skips all of them.
        this.Overhead_HYD.TabIndex = 4;
        this.Overhead_HYD.Text = "HYD";
        this.Overhead_HYD.UseVisualStyleBackColor = true;
        //
        // Overhead_FIRE
        //
        this.Overhead_FIRE.AutoSize = true;
        this.Overhead_FIRE.Checked = true;
        this.Overhead_FIRE.CheckState = System.Windows.Forms.CheckState.Checked;
        this.Overhead_FIRE.Location = new System.Drawing.Point(9, 26);
        this.Overhead_FIRE.Name = "Overhead_FIRE";
        this.Overhead_FIRE.Size = new System.Drawing.Size(50, 17);
        this.Overhead_FIRE.TabIndex = 3;
        this.Overhead_FIRE.Text = "FIRE";
        this.Overhead_FIRE.UseVisualStyleBackColor = true;
        //
        // groupBoxACP3
        //
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_PA);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_ADF2);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_ADF1);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_MLS);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_ILS);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_MKR);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_VOR2);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_VOR1);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_CAB);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_INT);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_HF2);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_HF1);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_VHF3);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_VHF2);
        this.groupBoxACP3.Controls.Add(this.AdcAcp3_VHF1);
        // ADC ACP3 is 459 by 90 at (245, 125), 6 px below the Extensions and ADC boxes, which both
        // end at y 119 (8 + 111).
        this.groupBoxACP3.Location = new System.Drawing.Point(245, 125);
        this.groupBoxACP3.Name = "groupBoxACP3";
        this.groupBoxACP3.Size = new System.Drawing.Size(459, 90);
        this.groupBoxACP3.TabIndex = 15;
        this.groupBoxACP3.TabStop = false;
        this.groupBoxACP3.Text = "ADC ACP3";
        //
        // AdcAcp3_PA
        //
        this.AdcAcp3_PA.AutoSize = true;
        // This box has the same fifteen captions and TabIndex numbers as ACP1 and ACP2, in six
        // columns at x 9, 80, 149, 217, 302 and 374 and rows at y 23, 45 and 67. The wider box
        // gives the right column more room: ADF2 ends at 427 against a 459 px width.
        this.AdcAcp3_PA.Location = new System.Drawing.Point(374, 45);
        this.AdcAcp3_PA.Name = "AdcAcp3_PA";
        this.AdcAcp3_PA.Size = new System.Drawing.Size(40, 17);
        this.AdcAcp3_PA.TabIndex = 23;
        this.AdcAcp3_PA.Text = "PA";
        this.AdcAcp3_PA.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_ADF2
        //
        this.AdcAcp3_ADF2.AutoSize = true;
        this.AdcAcp3_ADF2.Location = new System.Drawing.Point(374, 23);
        this.AdcAcp3_ADF2.Name = "AdcAcp3_ADF2";
        this.AdcAcp3_ADF2.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp3_ADF2.TabIndex = 22;
        this.AdcAcp3_ADF2.Text = "ADF2";
        this.AdcAcp3_ADF2.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_ADF1
        //
        this.AdcAcp3_ADF1.AutoSize = true;
        this.AdcAcp3_ADF1.Location = new System.Drawing.Point(302, 67);
        this.AdcAcp3_ADF1.Name = "AdcAcp3_ADF1";
        this.AdcAcp3_ADF1.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp3_ADF1.TabIndex = 21;
        this.AdcAcp3_ADF1.Text = "ADF1";
        this.AdcAcp3_ADF1.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_MLS
        //
        this.AdcAcp3_MLS.AutoSize = true;
        this.AdcAcp3_MLS.Location = new System.Drawing.Point(302, 45);
        this.AdcAcp3_MLS.Name = "AdcAcp3_MLS";
        this.AdcAcp3_MLS.Size = new System.Drawing.Size(48, 17);
        this.AdcAcp3_MLS.TabIndex = 20;
        this.AdcAcp3_MLS.Text = "MLS";
        // MLS, VOR2, INT and VHF3 receive the shared hover text here as in the two pedestal ACP
        // boxes.
        TGauge_toolTip.SetToolTip(this.AdcAcp3_MLS, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp3_MLS.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_ILS
        //
        this.AdcAcp3_ILS.AutoSize = true;
        this.AdcAcp3_ILS.Location = new System.Drawing.Point(302, 23);
        this.AdcAcp3_ILS.Name = "AdcAcp3_ILS";
        this.AdcAcp3_ILS.Size = new System.Drawing.Size(42, 17);
        this.AdcAcp3_ILS.TabIndex = 19;
        this.AdcAcp3_ILS.Text = "ILS";
        this.AdcAcp3_ILS.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_MKR
        //
        this.AdcAcp3_MKR.AutoSize = true;
        this.AdcAcp3_MKR.Location = new System.Drawing.Point(217, 45);
        this.AdcAcp3_MKR.Name = "AdcAcp3_MKR";
        this.AdcAcp3_MKR.Size = new System.Drawing.Size(50, 17);
        this.AdcAcp3_MKR.TabIndex = 18;
        this.AdcAcp3_MKR.Text = "MKR";
        this.AdcAcp3_MKR.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_VOR2
        //
        this.AdcAcp3_VOR2.AutoSize = true;
        this.AdcAcp3_VOR2.Location = new System.Drawing.Point(217, 23);
        this.AdcAcp3_VOR2.Name = "AdcAcp3_VOR2";
        this.AdcAcp3_VOR2.Size = new System.Drawing.Size(55, 17);
        this.AdcAcp3_VOR2.TabIndex = 17;
        this.AdcAcp3_VOR2.Text = "VOR2";
        TGauge_toolTip.SetToolTip(this.AdcAcp3_VOR2, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp3_VOR2.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_VOR1
        //
        this.AdcAcp3_VOR1.AutoSize = true;
        this.AdcAcp3_VOR1.Location = new System.Drawing.Point(149, 67);
        this.AdcAcp3_VOR1.Name = "AdcAcp3_VOR1";
        this.AdcAcp3_VOR1.Size = new System.Drawing.Size(55, 17);
        this.AdcAcp3_VOR1.TabIndex = 16;
        this.AdcAcp3_VOR1.Text = "VOR1";
        this.AdcAcp3_VOR1.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_CAB
        //
        this.AdcAcp3_CAB.AutoSize = true;
        this.AdcAcp3_CAB.Location = new System.Drawing.Point(149, 45);
        this.AdcAcp3_CAB.Name = "AdcAcp3_CAB";
        this.AdcAcp3_CAB.Size = new System.Drawing.Size(47, 17);
        this.AdcAcp3_CAB.TabIndex = 15;
        this.AdcAcp3_CAB.Text = "CAB";
        this.AdcAcp3_CAB.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_INT
        //
        this.AdcAcp3_INT.AutoSize = true;
        this.AdcAcp3_INT.Location = new System.Drawing.Point(149, 23);
        this.AdcAcp3_INT.Name = "AdcAcp3_INT";
        this.AdcAcp3_INT.Size = new System.Drawing.Size(44, 17);
        this.AdcAcp3_INT.TabIndex = 14;
        this.AdcAcp3_INT.Text = "INT";
        TGauge_toolTip.SetToolTip(this.AdcAcp3_INT, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp3_INT.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_HF2
        //
        this.AdcAcp3_HF2.AutoSize = true;
        this.AdcAcp3_HF2.Location = new System.Drawing.Point(80, 45);
        this.AdcAcp3_HF2.Name = "AdcAcp3_HF2";
        this.AdcAcp3_HF2.Size = new System.Drawing.Size(46, 17);
        this.AdcAcp3_HF2.TabIndex = 13;
        this.AdcAcp3_HF2.Text = "HF2";
        this.AdcAcp3_HF2.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_HF1
        //
        this.AdcAcp3_HF1.AutoSize = true;
        this.AdcAcp3_HF1.Location = new System.Drawing.Point(80, 23);
        this.AdcAcp3_HF1.Name = "AdcAcp3_HF1";
        this.AdcAcp3_HF1.Size = new System.Drawing.Size(46, 17);
        this.AdcAcp3_HF1.TabIndex = 12;
        this.AdcAcp3_HF1.Text = "HF1";
        this.AdcAcp3_HF1.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_VHF3
        //
        this.AdcAcp3_VHF3.AutoSize = true;
        // VHF3 at y 67 ends at 84, inside the box's 90 px height.
        this.AdcAcp3_VHF3.Location = new System.Drawing.Point(9, 67);
        this.AdcAcp3_VHF3.Name = "AdcAcp3_VHF3";
        this.AdcAcp3_VHF3.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp3_VHF3.TabIndex = 11;
        this.AdcAcp3_VHF3.Text = "VHF3";
        TGauge_toolTip.SetToolTip(this.AdcAcp3_VHF3, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.AdcAcp3_VHF3.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_VHF2
        //
        this.AdcAcp3_VHF2.AutoSize = true;
        this.AdcAcp3_VHF2.Location = new System.Drawing.Point(9, 45);
        this.AdcAcp3_VHF2.Name = "AdcAcp3_VHF2";
        this.AdcAcp3_VHF2.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp3_VHF2.TabIndex = 4;
        this.AdcAcp3_VHF2.Text = "VHF2";
        this.AdcAcp3_VHF2.UseVisualStyleBackColor = true;
        //
        // AdcAcp3_VHF1
        //
        this.AdcAcp3_VHF1.AutoSize = true;
        this.AdcAcp3_VHF1.Location = new System.Drawing.Point(9, 23);
        this.AdcAcp3_VHF1.Name = "AdcAcp3_VHF1";
        this.AdcAcp3_VHF1.Size = new System.Drawing.Size(53, 17);
        this.AdcAcp3_VHF1.TabIndex = 3;
        this.AdcAcp3_VHF1.Text = "VHF1";
        this.AdcAcp3_VHF1.UseVisualStyleBackColor = true;
        //
        // OVHD_DIMgroupBox
        //
        this.OVHD_DIMgroupBox.Controls.Add(this.DimmerValue);
        this.OVHD_DIMgroupBox.Controls.Add(this.TestDimmerButton);
        this.OVHD_DIMgroupBox.Controls.Add(this.KORRYDimTrackBar);
        // The DIM box stacks a label, a trackbar and a test button at y 24, 42 and 93. The
        // trackbar's 45 px height ends at 87, leaving 6 px above the button.
        this.OVHD_DIMgroupBox.Location = new System.Drawing.Point(10, 102);
        this.OVHD_DIMgroupBox.Name = "OVHD_DIMgroupBox";
        this.OVHD_DIMgroupBox.Size = new System.Drawing.Size(210, 128);
        this.OVHD_DIMgroupBox.TabIndex = 12;
        this.OVHD_DIMgroupBox.TabStop = false;
        this.OVHD_DIMgroupBox.Text = "Korry\'s DIM value";
        //
        // DimmerValue
        //
        this.DimmerValue.AutoSize = true;
        this.DimmerValue.Location = new System.Drawing.Point(6, 24);
        this.DimmerValue.Name = "DimmerValue";
        this.DimmerValue.Size = new System.Drawing.Size(78, 13);
        this.DimmerValue.TabIndex = 31;
        // The label starts with its bare caption and no number, and nothing in this method writes
        // the trackbar's value into it.
        this.DimmerValue.Text = "Dimmer Value: ";
        //
        // TestDimmerButton
        //
        this.TestDimmerButton.Location = new System.Drawing.Point(6, 93);
        this.TestDimmerButton.Name = "TestDimmerButton";
        this.TestDimmerButton.Size = new System.Drawing.Size(195, 29);
        this.TestDimmerButton.TabIndex = 13;
        this.TestDimmerButton.Text = "TEST - All Outputs ON";
        this.TestDimmerButton.UseVisualStyleBackColor = true;
        // Clicking runs TestDimmerButton_Click. Unlike the coloured test buttons, this one keeps
        // visual-style drawing and has no BackColor.
        this.TestDimmerButton.Click += new System.EventHandler(this.TestDimmerButton_Click);
        //
        // KORRYDimTrackBar
        //
        this.KORRYDimTrackBar.LargeChange = 1;
        this.KORRYDimTrackBar.Location = new System.Drawing.Point(6, 42);
        // Minimum keeps its default of 0, so the bar has 16 positions, 0 to 15.
        this.KORRYDimTrackBar.Maximum = 15;
        this.KORRYDimTrackBar.Name = "KORRYDimTrackBar";
        this.KORRYDimTrackBar.Size = new System.Drawing.Size(195, 45);
        this.KORRYDimTrackBar.TabIndex = 30;
        // TabStop false keeps the trackbar out of the Tab sequence; it gets focus from a mouse
        // click, not from Tab.
        this.KORRYDimTrackBar.TabStop = false;
        // TickFrequency 3 draws marks at 0, 3, 6, 9, 12 and 15, six in all, and the value can
        // still stop between them.
        this.KORRYDimTrackBar.TickFrequency = 3;
        this.KORRYDimTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
        // Value is assigned after Maximum because a Value outside Minimum to Maximum throws
        // ArgumentOutOfRangeException. A starting value of 12 set before Maximum would fail
        // against the default maximum of 10.
        this.KORRYDimTrackBar.Value = 8;
        // ValueChanged is attached after Value = 8, so the starting value does not raise
        // KORRYDimTrackBar_ValueChanged. Each later change, by mouse, key or code, raises it once.
        this.KORRYDimTrackBar.ValueChanged += new System.EventHandler(this.KORRYDimTrackBar_ValueChanged);
        //
        // groupBox16
        //
        this.groupBox16.Controls.Add(this.OverheadVersion2017radioButton);
        this.groupBox16.Controls.Add(this.OverheadVersion2015PandPradioButton);
        this.groupBox16.Controls.Add(this.OverheadVersion2015radioButton);
        this.groupBox16.Controls.Add(this.OverheadVersion2014radioButton);
        // The version box sits at the page's top-left, (10, 8), 210 by 90. Its four radio buttons
        // form one exclusive group because they share this parent.
        this.groupBox16.Location = new System.Drawing.Point(10, 8);
        this.groupBox16.Name = "groupBox16";
        this.groupBox16.Size = new System.Drawing.Size(210, 90);
        this.groupBox16.TabIndex = 11;
        this.groupBox16.TabStop = false;
        this.groupBox16.Text = "OVERHEAD IO Version";
        //
        // OverheadVersion2017radioButton
        //
        this.OverheadVersion2017radioButton.AutoSize = true;
        // 2017 #3 sits in the third row at y 68 with TabIndex 15, after 2010-2014 at 12, 2015 #2
        // at 13 and 2015 PandP at 14.
        this.OverheadVersion2017radioButton.Location = new System.Drawing.Point(6, 68);
        this.OverheadVersion2017radioButton.Name = "OverheadVersion2017radioButton";
        this.OverheadVersion2017radioButton.Size = new System.Drawing.Size(65, 17);
        this.OverheadVersion2017radioButton.TabIndex = 15;
        this.OverheadVersion2017radioButton.TabStop = true;
        this.OverheadVersion2017radioButton.Text = "2017 #3";
        this.OverheadVersion2017radioButton.UseVisualStyleBackColor = true;
        // This handler is named after its control, while the other three version handlers have
        // names beginning with Version. Each of the four buttons is wired to its own method.
        this.OverheadVersion2017radioButton.CheckedChanged += new System.EventHandler(this.OverheadVersion2017radioButton_CheckedChanged);
        //
        // OverheadVersion2015PandPradioButton
        //
        this.OverheadVersion2015PandPradioButton.AutoSize = true;
        // 2015 PandP is the only radio button in this method given a starting check, so it is the
        // initial selection. The assignment comes before its CheckedChanged subscription, so
        // Version2015PandPradioButton_CheckedChanged does not run for it during setup.
        this.OverheadVersion2015PandPradioButton.Checked = true;
        // 2015 PandP sits at x 111, to the right of 2015 #2 at x 6, and the two share the second
        // row despite the 1 px difference between y 43 and 44.
        this.OverheadVersion2015PandPradioButton.Location = new System.Drawing.Point(111, 43);
        this.OverheadVersion2015PandPradioButton.Name = "OverheadVersion2015PandPradioButton";
        this.OverheadVersion2015PandPradioButton.Size = new System.Drawing.Size(84, 17);
        this.OverheadVersion2015PandPradioButton.TabIndex = 14;
        this.OverheadVersion2015PandPradioButton.TabStop = true;
        this.OverheadVersion2015PandPradioButton.Text = "2015 PandP";
        this.OverheadVersion2015PandPradioButton.UseVisualStyleBackColor = true;
        this.OverheadVersion2015PandPradioButton.CheckedChanged += new System.EventHandler(this.Version2015PandPradioButton_CheckedChanged);
        //
        // OverheadVersion2015radioButton
        //
        this.OverheadVersion2015radioButton.AutoSize = true;
        this.OverheadVersion2015radioButton.Location = new System.Drawing.Point(6, 44);
        this.OverheadVersion2015radioButton.Name = "OverheadVersion2015radioButton";
        this.OverheadVersion2015radioButton.Size = new System.Drawing.Size(65, 17);
        this.OverheadVersion2015radioButton.TabIndex = 13;
        this.OverheadVersion2015radioButton.TabStop = true;
        this.OverheadVersion2015radioButton.Text = "2015 #2";
        this.OverheadVersion2015radioButton.UseVisualStyleBackColor = true;
        this.OverheadVersion2015radioButton.CheckedChanged += new System.EventHandler(this.Version2015radioButton_CheckedChanged);
        //
        // OverheadVersion2014radioButton
        //
        this.OverheadVersion2014radioButton.AutoSize = true;
        this.OverheadVersion2014radioButton.Location = new System.Drawing.Point(6, 21);
        this.OverheadVersion2014radioButton.Name = "OverheadVersion2014radioButton";
        this.OverheadVersion2014radioButton.Size = new System.Drawing.Size(76, 17);
        this.OverheadVersion2014radioButton.TabIndex = 12;
        this.OverheadVersion2014radioButton.TabStop = true;
        this.OverheadVersion2014radioButton.Text = "2010-2014";
        this.OverheadVersion2014radioButton.UseVisualStyleBackColor = true;
        // Selecting 2010-2014 while 2015 PandP is checked raises
        // Version2015PandPradioButton_CheckedChanged with Checked false and
        // Version2014radioButton_CheckedChanged with Checked true. This wiring does not fix the
        // order of those two calls.
        this.OverheadVersion2014radioButton.CheckedChanged += new System.EventHandler(this.Version2014radioButton_CheckedChanged);
        //
        // OVHD_ADCgroupBox
        //
        this.OVHD_ADCgroupBox.Controls.Add(this.Overhead_ADC6);
        this.OVHD_ADCgroupBox.Controls.Add(this.Overhead_ADC5);
        this.OVHD_ADCgroupBox.Controls.Add(this.Overhead_ADC4);
        this.OVHD_ADCgroupBox.Controls.Add(this.Overhead_ADC3);
        this.OVHD_ADCgroupBox.Controls.Add(this.Overhead_ADC2);
        this.OVHD_ADCgroupBox.Controls.Add(this.Overhead_ADC1);
        // The ADC box at (407, 8), 297 by 111, ends at x 704, like ACP3 and the panel box below
        // it. Its six checkboxes fill two columns at x 11 and 122, three rows each at y 21, 45 and
        // 68.
        this.OVHD_ADCgroupBox.Location = new System.Drawing.Point(407, 8);
        this.OVHD_ADCgroupBox.Name = "OVHD_ADCgroupBox";
        this.OVHD_ADCgroupBox.Size = new System.Drawing.Size(297, 111);
        this.OVHD_ADCgroupBox.TabIndex = 10;
        this.OVHD_ADCgroupBox.TabStop = false;
        this.OVHD_ADCgroupBox.Text = "ADC";
        //
        // Overhead_ADC6
        //
        this.Overhead_ADC6.AutoSize = true;
        // TabIndex 17 to 22 runs down the left column (Cockpit, Cabin AFT, Cabin FWD) and then
        // down the right (Ldg Elev, Cargo AFT, Cargo FWD).
        this.Overhead_ADC6.Location = new System.Drawing.Point(122, 68);
        this.Overhead_ADC6.Name = "Overhead_ADC6";
        this.Overhead_ADC6.Size = new System.Drawing.Size(112, 17);
        this.Overhead_ADC6.TabIndex = 22;
        this.Overhead_ADC6.Text = "Cargo FWD Temp";
        this.Overhead_ADC6.UseVisualStyleBackColor = true;
        //
        // Overhead_ADC5
        //
        this.Overhead_ADC5.AutoSize = true;
        this.Overhead_ADC5.Location = new System.Drawing.Point(122, 45);
        this.Overhead_ADC5.Name = "Overhead_ADC5";
        this.Overhead_ADC5.Size = new System.Drawing.Size(107, 17);
        this.Overhead_ADC5.TabIndex = 21;
        this.Overhead_ADC5.Text = "Cargo AFT Temp";
        this.Overhead_ADC5.UseVisualStyleBackColor = true;
        //
        // Overhead_ADC4
        //
        this.Overhead_ADC4.AutoSize = true;
        this.Overhead_ADC4.Location = new System.Drawing.Point(122, 21);
        this.Overhead_ADC4.Name = "Overhead_ADC4";
        this.Overhead_ADC4.Size = new System.Drawing.Size(68, 17);
        this.Overhead_ADC4.TabIndex = 20;
        this.Overhead_ADC4.Text = "Ldg Elev";
        this.Overhead_ADC4.UseVisualStyleBackColor = true;
        //
        // Overhead_ADC3
        //
        this.Overhead_ADC3.AutoSize = true;
        this.Overhead_ADC3.Location = new System.Drawing.Point(11, 68);
        this.Overhead_ADC3.Name = "Overhead_ADC3";
        this.Overhead_ADC3.Size = new System.Drawing.Size(111, 17);
        this.Overhead_ADC3.TabIndex = 19;
        this.Overhead_ADC3.Text = "Cabin FWD Temp";
        this.Overhead_ADC3.UseVisualStyleBackColor = true;
        //
        // Overhead_ADC2
        //
        this.Overhead_ADC2.AutoSize = true;
        this.Overhead_ADC2.Location = new System.Drawing.Point(11, 45);
        this.Overhead_ADC2.Name = "Overhead_ADC2";
        this.Overhead_ADC2.Size = new System.Drawing.Size(106, 17);
        this.Overhead_ADC2.TabIndex = 18;
        this.Overhead_ADC2.Text = "Cabin AFT Temp";
        this.Overhead_ADC2.UseVisualStyleBackColor = true;
        //
        // Overhead_ADC1
        //
        this.Overhead_ADC1.AutoSize = true;
        this.Overhead_ADC1.Location = new System.Drawing.Point(11, 21);
        this.Overhead_ADC1.Name = "Overhead_ADC1";
        this.Overhead_ADC1.Size = new System.Drawing.Size(92, 17);
        this.Overhead_ADC1.TabIndex = 17;
        this.Overhead_ADC1.Text = "Cockpit Temp";
        this.Overhead_ADC1.UseVisualStyleBackColor = true;
        //
        // groupBox9
        //
        this.groupBox9.Controls.Add(this.Overhead_REFUEL);
        this.groupBox9.Controls.Add(this.Overhead_TGAUGE);
        this.groupBox9.Controls.Add(this.Overhead_AdOUTPUTS);
        this.groupBox9.Controls.Add(this.Overhead_AdINPUTS);
        // This Extensions box at (245, 8), 150 by 111, ends at x 395, 12 px before the ADC box at
        // 407. Its fourth row at y 90 ends at 107, inside the 111 px height.
        this.groupBox9.Location = new System.Drawing.Point(245, 8);
        this.groupBox9.Name = "groupBox9";
        this.groupBox9.Size = new System.Drawing.Size(150, 111);
        this.groupBox9.TabIndex = 9;
        this.groupBox9.TabStop = false;
        this.groupBox9.Text = "Extensions";
        //
        // Overhead_REFUEL
        //
        this.Overhead_REFUEL.AutoSize = true;
        this.Overhead_REFUEL.Location = new System.Drawing.Point(9, 90);
        this.Overhead_REFUEL.Name = "Overhead_REFUEL";
        this.Overhead_REFUEL.Size = new System.Drawing.Size(87, 17);
        // Refuel Panel at TabIndex 10 follows Tripple Gauge at 9, Additional OUTPUTS at 7 and
        // Additional INPUTS at 6, so Tab runs from top to bottom.
        this.Overhead_REFUEL.TabIndex = 10;
        this.Overhead_REFUEL.Text = "Refuel Panel";
        // Refuel Panel and Tripple Gauge both carry the TGauge_toolTip text, as the pedestal
        // Tripple Gauge box does.
        TGauge_toolTip.SetToolTip(this.Overhead_REFUEL, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.Overhead_REFUEL.UseVisualStyleBackColor = true;
        //
        // Overhead_TGAUGE
        //
        this.Overhead_TGAUGE.AutoSize = true;
        this.Overhead_TGAUGE.Location = new System.Drawing.Point(9, 68);
        this.Overhead_TGAUGE.Name = "Overhead_TGAUGE";
        this.Overhead_TGAUGE.Size = new System.Drawing.Size(93, 17);
        this.Overhead_TGAUGE.TabIndex = 9;
        this.Overhead_TGAUGE.Text = "Tripple Gauge";
        TGauge_toolTip.SetToolTip(this.Overhead_TGAUGE, "Tick only if you have Tripple gauge \r\nconnected to ABRK panel!");
        this.Overhead_TGAUGE.UseVisualStyleBackColor = true;
        //
        // Overhead_AdOUTPUTS
        //
        this.Overhead_AdOUTPUTS.AutoSize = true;
        this.Overhead_AdOUTPUTS.Location = new System.Drawing.Point(9, 45);
        this.Overhead_AdOUTPUTS.Name = "Overhead_AdOUTPUTS";
        this.Overhead_AdOUTPUTS.Size = new System.Drawing.Size(127, 17);
        this.Overhead_AdOUTPUTS.TabIndex = 7;
        this.Overhead_AdOUTPUTS.Text = "Additional OUTPUTS";
        this.Overhead_AdOUTPUTS.UseVisualStyleBackColor = true;
        //
        // Overhead_AdINPUTS
        //
        this.Overhead_AdINPUTS.AutoSize = true;
        this.Overhead_AdINPUTS.Location = new System.Drawing.Point(9, 21);
        this.Overhead_AdINPUTS.Name = "Overhead_AdINPUTS";
        this.Overhead_AdINPUTS.Size = new System.Drawing.Size(115, 17);
        this.Overhead_AdINPUTS.TabIndex = 6;
        this.Overhead_AdINPUTS.Text = "Additional INPUTS";
        this.Overhead_AdINPUTS.UseVisualStyleBackColor = true;
        //
        // TQSettingsTab
        //
        this.TQSettingsTab.Controls.Add(this.StepperWorkingSpeed);
        // TQSettingsTab gets nine children here, in this order. This method sets none of their
        // properties and only parents them to the tab page, so their bounds and text are not
        // decided here.
        this.TQSettingsTab.Controls.Add(this.DisableAutoTrim_checkBox);
        this.TQSettingsTab.Controls.Add(this.ManualTrimUpDown);
        this.TQSettingsTab.Controls.Add(this.ManualTrim_label);
        this.TQSettingsTab.Controls.Add(this.label15);
        this.TQSettingsTab.Controls.Add(this.label14);
        // The two picture boxes are added after the controls above them, so any of those controls
        // that overlap a picture are drawn in front of it.
        this.TQSettingsTab.Controls.Add(this.pictureBox2);
        this.TQSettingsTab.Controls.Add(this.pictureBox1);
        // motorCalibration_UpDown is the last child added here, which puts it behind all the
        // earlier ones in z-order wherever their bounds overlap.
        this.TQSettingsTab.Controls.Add(this.motorCalibration_UpDown);
    }
    }
}
