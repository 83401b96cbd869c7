/*
 * Edits one tool's dimensions in a WinForms panel. Each numeric box's TextChanged handler parses
 * its text into a public property. It then writes that value, sometimes halved into a radius, to
 * the Row or ShankRow of whichever owning form the constructor received. SetFieldValues goes the
 * other way: it formats the properties into the boxes, and those writes fire the same handlers.
 * The shank combo ties the two paths together: its SelectedIndexChanged handler stores the index,
 * writes ShankTypeID and calls SetFieldsAndImages, which reruns SetFieldValues and then shows the
 * boxes and diagram for that index and HasToolOptions. Callers set the properties first and then
 * call SetFieldsAndImages, because no property setter triggers anything on its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;
using bribeTix.UtilityClasses;

namespace bribeTix.Controls;

/// <summary>
/// Holds one tool's dimensions in public properties, which SetFieldValues formats from and every
/// handler parses into. Only one of the two owner fields is set, by whichever constructor was used.
/// </summary>
public class MillCvxTipTlCtrl : UserControl
{
    /// <summary>
    /// Shared by both main-diameter boxes: either handler overwrites it, and SetFieldValues formats
    /// it into both, so they show the same number after a refresh.
    /// </summary>
    public double MainDiaVal { get; set; }

    public double BottomCornerRadVal { get; set; }

    public double FluteLengthVal { get; set; }

    public double OverallLengthVal { get; set; }

    /// <summary>
    /// Copy of the combo's SelectedIndex. SetFieldValues assigns it back to the combo, so it must
    /// be -1 or a valid item position, and a larger value makes that assignment throw. With -1,
    /// SetFieldsAndImages matches no case and leaves the layout as it was.
    /// </summary>
    public int ToolShankSelectionIdx { get; set; }

    public double LargeShankDiaVal { get; set; }

    /// <summary>
    /// Stored in ShankRow Radius as half its value. For index 0, SetFieldsAndImages overwrites it
    /// with OptShankDiaVal.
    /// </summary>
    public double OptLargeShankDiaVal { get; set; }

    public double OptShankDiaVal { get; set; }

    public double OptShankTaperAngleVal { get; set; }

    public double OptShankTaperLengthVal { get; set; }

    public double OptShankDistToTransitionVal { get; set; }

    public double OptTopCornerRadVal { get; set; }

    public double OptTaperAngleVal { get; set; }

    public double OptTaperLengthVal { get; set; }

    /// <summary>
    /// Written to TipRadius unchanged, unlike the diameter boxes, which store half their value.
    /// </summary>
    public double TipRad { get; set; }

    public double FlatDia { get; set; }

    public double TipDiaVal { get; set; }

    /// <summary>
    /// SetFieldValues does not fill this box, and every branch of SetFieldsAndImages keeps it
    /// hidden.
    /// </summary>
    public double OptNonCuttingCenterDiaVal { get; set; }

    /// <summary>
    /// Read only when SetFieldValues runs, so a change reformats the boxes at the next
    /// SetFieldsAndImages call, not at once.
    /// </summary>
    public int InchUnits { get; set; }

    /// <summary>
    /// No code reacts to this setter. SetFieldsAndImages reads it to choose the visible diameter
    /// box, the visible picture box and which optional boxes show.
    /// </summary>
    public bool HasToolOptions { get; set; }

    /// <summary>
    ///     Reference to the ToolDefForm that contains this UserControl
    /// </summary>
    private ToolDefForm _ToolDefForm;


    /// <summary>
    ///     Reference to the ToolDefFormStandalone that contains this UserControl
    /// </summary>
    private ToolDefFormStandalone _ToolDefStandalone;

    private IContainer components;

    public PictureBox picToolDimImage;

    public MathTextBox mTxtShankDia;

    public MathTextBox txtMthMainToolDia;

    public ComboBox cboToolShankSelection;

    public MathTextBox txtMthOverAllLength;

    public MathTextBox txtMthFluteLength;

    public MathTextBox txtMthCornerRad;

    public MathTextBox txtMthDistToTransition;

    public MathTextBox txtMthShankLargeDia;

    public MathTextBox txtMthShankTaperLength;

    public MathTextBox txtMthShankTaperAngle;

    public MathTextBox txtMthTipDia;

    public MathTextBox txtMthOptNonCutCentDia;

    public MathTextBox txtMthOptTopCrnrRad;

    public MathTextBox txtMthOptTprAng;

    public MathTextBox txtMthShankDia;

    public MathTextBox txtMthToolTipRad;

    public PictureBox picToolDimImageOpts;

    public MathTextBox txtMthMainDiaOpts;

    public MillCvxTipTlCtrl(ToolDefForm toolDefForm)
    {
        // InitializeComponent adds three combo items, so the index 0 held by ToolShankSelectionIdx
        // is valid when SetFieldValues assigns it. That change from no selection fires
        // SelectedIndexChanged, whose SetFieldsAndImages call lays out the index-0, no-options
        // view before the constructor returns.
        InitializeComponent();
        // This runs before the owning form is stored, so the TextChanged handlers it fires find no
        // form and write nothing to the records. Assigning the form first would push every default
        // value into Row and ShankRow during construction.
        SetFieldValues();
        _ToolDefForm = toolDefForm;
    }

    /// <summary>
    /// Same sequence as the other constructor. Only the standalone owner is set, so _ToolDefForm
    /// stays null and every write to it is skipped.
    /// </summary>
    public MillCvxTipTlCtrl(ToolDefFormStandalone toolDefForm)
    {
        InitializeComponent();
        // This runs before the owning form is stored for the same reason: the initial text writes
        // must not reach the records.
        SetFieldValues();
        _ToolDefStandalone = toolDefForm;
    }

    private void MillCvxTipTlCtrl_Load(object sender, EventArgs e)
    {
        // This replaces the three entries added in InitializeComponent. The case numbers in
        // SetFieldsAndImages and the ShankTypeID written to ShankRow are positions in this list.
        cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
    }

    private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
    {
        try
        {
            OverallLengthVal = Convert.ToDouble(txtMthOverAllLength.Text);
        }
        catch
        {
            OverallLengthVal = 0;
        }

        // Either owner may be set, so each handler writes to whichever form is present.
        if (_ToolDefForm != null) _ToolDefForm.Row["Length"] = OverallLengthVal;

        if (_ToolDefStandalone != null) _ToolDefStandalone.Row["Length"] = OverallLengthVal;
    }

    private void txtMthMainToolDia_TextChanged(object sender, EventArgs e)
    {
        try
        {
            MainDiaVal = Convert.ToDouble(txtMthMainToolDia.Text);
        }
        catch
        {
            MainDiaVal = 0;
        }

        // The Row writes check only that a form is attached, so an attached form must already have
        // a non-null Row before any box changes.
        if (_ToolDefForm != null) _ToolDefForm.Row["Diameter"] = MainDiaVal;
        if (_ToolDefStandalone != null) _ToolDefStandalone.Row["Diameter"] = MainDiaVal;
    }

    /// <summary>
    /// This is the diameter box shown when HasToolOptions is true. It writes the same Diameter
    /// column as txtMthMainToolDia.
    /// </summary>
    private void txtMthMainDiaOpts_TextChanged(object sender, EventArgs e)
    {
        try
        {
            MainDiaVal = Convert.ToDouble(txtMthMainDiaOpts.Text);
        }
        catch
        {
            MainDiaVal = 0;
        }

        // SetFieldValues fills both diameter boxes from MainDiaVal, so a refresh can write
        // Diameter twice, each time with the same value.
        if (_ToolDefForm != null) _ToolDefForm.Row["Diameter"] = MainDiaVal;
        if (_ToolDefStandalone != null) _ToolDefStandalone.Row["Diameter"] = MainDiaVal;
    }

    private void txtMthFluteLength_TextChanged(object sender, EventArgs e)
    {
        try
        {
            FluteLengthVal = Convert.ToDouble(txtMthFluteLength.Text);
        }
        catch
        {
            FluteLengthVal = 0;
        }

        if (_ToolDefForm != null) _ToolDefForm.Row["FluteLength"] = FluteLengthVal;
        if (_ToolDefStandalone != null) _ToolDefStandalone.Row["FluteLength"] = FluteLengthVal;
    }

    private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
    {
        try
        {
            OptLargeShankDiaVal = Convert.ToDouble(txtMthShankLargeDia.Text);
        }
        catch
        {
            OptLargeShankDiaVal = 0;
        }

        // The shank record takes a radius, so the entered diameter is halved: 0.5 becomes 0.25.
        // The write is skipped when the form has no ShankRow.
        if (_ToolDefForm?.ShankRow != null)
            _ToolDefForm.ShankRow["Radius"] = OptLargeShankDiaVal / 2;

        if (_ToolDefStandalone?.ShankRow != null)
            _ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDiaVal / 2;
    }

    private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
    {
        try
        {
            OptShankTaperLengthVal = Convert.ToDouble(txtMthShankTaperLength.Text);
        }
        catch
        {
            OptShankTaperLengthVal = 0;
        }

        // Taper length goes to ShankRow as entered, with no halving.
        if (_ToolDefForm?.ShankRow != null) _ToolDefForm.ShankRow["TaperLength"] = OptShankTaperLengthVal;

        if (_ToolDefStandalone?.ShankRow != null) _ToolDefStandalone.ShankRow["TaperLength"] = OptShankTaperLengthVal;
    }

    private void txtMthShankDia_TextChanged(object sender, EventArgs e)
    {
        try
        {
            OptShankDiaVal = Convert.ToDouble(txtMthShankDia.Text);
        }
        catch
        {
            OptShankDiaVal = 0;
        }

        // The shank diameter is stored as NeckRadius, also halved: 0.375 becomes 0.1875. A
        // straight shank has one diameter, and the forms read it back from Radius.
        if (_ToolDefForm?.ShankRow != null) _ToolDefForm.ShankRow["NeckRadius"] = OptShankDiaVal / 2;
        // The Radius write depends on ToolShankSelectionIdx when the text changes. With index 0, a
        // shank diameter of 0.375 sets both NeckRadius and Radius to 0.1875. With 1 or 2 only
        // NeckRadius changes, and Radius keeps whatever txtMthShankLargeDia last wrote.
        if (_ToolDefForm?.ShankRow != null && ToolShankSelectionIdx == 0) _ToolDefForm.ShankRow["Radius"] = OptShankDiaVal / 2;

        if (_ToolDefStandalone?.ShankRow != null) _ToolDefStandalone.ShankRow["NeckRadius"] = OptShankDiaVal / 2;
        if (_ToolDefStandalone?.ShankRow != null && ToolShankSelectionIdx == 0) _ToolDefStandalone.ShankRow["Radius"] = OptShankDiaVal / 2;
    }

    private void txtMthOptTopCrnrRad_TextChanged(object sender, EventArgs e)
    {
        try
        {
            OptTopCornerRadVal = Convert.ToDouble(txtMthOptTopCrnrRad.Text);
        }
        catch
        {
            OptTopCornerRadVal = 0;
        }

        if (_ToolDefForm != null) _ToolDefForm.Row["TopCornerRadius"] = OptTopCornerRadVal;
        if (_ToolDefStandalone != null) _ToolDefStandalone.Row["TopCornerRadius"] = OptTopCornerRadVal;
    }

    private void txtMthOptTprAng_TextChanged(object sender, EventArgs e)
    {
        try
        {
            OptTaperAngleVal = Convert.ToDouble(txtMthOptTprAng.Text);
        }
        catch
        {
            OptTaperAngleVal = 0;
        }

        if (_ToolDefForm != null) _ToolDefForm.Row["TaperAngle"] = OptTaperAngleVal;
        if (_ToolDefStandalone != null) _ToolDefStandalone.Row["TaperAngle"] = OptTaperAngleVal;
    }

    private void txtMthOptNonCutCentDia_TextChanged(object sender, EventArgs e)
    {
        try
        {
            OptNonCuttingCenterDiaVal = Convert.ToDouble(txtMthOptNonCutCentDia.Text);
        }
        catch
        {
            OptNonCuttingCenterDiaVal = 0;
        }

        // This box and txtMthTipDia both write NonCuttingRadius as half their value, so the last
        // one edited decides the stored radius.
        if (_ToolDefForm != null) _ToolDefForm.Row["NonCuttingRadius"] = OptNonCuttingCenterDiaVal / 2;
        if (_ToolDefStandalone != null) _ToolDefStandalone.Row["NonCuttingRadius"] = OptNonCuttingCenterDiaVal / 2;
    }

    private void txtMthCornerRad_TextChanged(object sender, EventArgs e)
    {
        try
        {
            BottomCornerRadVal = Convert.ToDouble(txtMthCornerRad.Text);
        }
        catch
        {
            BottomCornerRadVal = 0;
        }

        if (_ToolDefForm != null) _ToolDefForm.Row["CornerRadius"] = BottomCornerRadVal;
        if (_ToolDefStandalone != null) _ToolDefStandalone.Row["CornerRadius"] = BottomCornerRadVal;
    }

    private void txtMthToolTipRad_TextChanged(object sender, EventArgs e)
    {
        try
        {
            TipRad = Convert.ToDouble(txtMthToolTipRad.Text);
        }
        catch
        {
            TipRad = 0;
        }

        if (_ToolDefForm != null) _ToolDefForm.Row["TipRadius"] = TipRad;
        if (_ToolDefStandalone != null) _ToolDefStandalone.Row["TipRadius"] = TipRad;
    }

    private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
    {
        try
        {
            OptShankTaperAngleVal = Convert.ToDouble(txtMthShankTaperAngle.Text);
        }
        catch
        {
            OptShankTaperAngleVal = 0;
        }

        // Row also has a TaperAngle column, written by txtMthOptTprAng. This value goes to
        // ShankRow, so the tool and shank taper angles are stored apart.
        if (_ToolDefForm?.ShankRow != null) _ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngleVal;

        if (_ToolDefStandalone?.ShankRow != null) _ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
    }

    private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
    {
        try
        {
            OptShankDistToTransitionVal = Convert.ToDouble(txtMthDistToTransition.Text);
        }
        catch
        {
            OptShankDistToTransitionVal = 0;
        }

        // The distance to the transition is stored as the shank's NeckLength.
        if (_ToolDefForm?.ShankRow != null) _ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransitionVal;

        if (_ToolDefStandalone?.ShankRow != null) _ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
    }

    private void txtMthTipDia_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // The handler stores the value in TipDiaVal, which SetFieldValues uses to fill this
            // box.
            TipDiaVal = Convert.ToDouble(txtMthTipDia.Text);
        }
        catch
        {
            TipDiaVal = 0;
        }

        // A tip diameter of 0.2 is stored as a NonCuttingRadius of 0.1.
        if (_ToolDefForm != null) _ToolDefForm.Row["NonCuttingRadius"] = TipDiaVal / 2;
        if (_ToolDefStandalone != null) _ToolDefStandalone.Row["NonCuttingRadius"] = TipDiaVal / 2;
    }

    private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The combo index is stored directly as ShankTypeID. Its order must match the shank type
        // list.
        ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
        try
        {
            // A failing write to ShankTypeID is ignored, so the fields and diagram are still
            // refreshed.
            if (_ToolDefForm?.ShankRow != null) _ToolDefForm.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;

            if (_ToolDefStandalone?.ShankRow != null) _ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
        }
        catch
        {
        }


        // This runs whether or not a form is attached, which is how the constructors' first index
        // assignment already lays out the controls.
        SetFieldsAndImages();
    }

    /// <summary>
    ///     Sets the fields and images.
    /// </summary>
    public void SetFieldsAndImages()
    {
        // Setting the text fires each box's TextChanged handler, so the formatted values are
        // written back to the records when a form is attached.
        SetFieldValues();
        // Only one main-diameter box is visible at a time, and both write the same Diameter
        // column.
        if (HasToolOptions)
        {
            txtMthMainToolDia.Visible = false;
            txtMthMainDiaOpts.Visible = true;
        }
        else
        {
            txtMthMainToolDia.Visible = true;
            txtMthMainDiaOpts.Visible = false;
        }

        // Only indexes 0, 1 and 2 are handled. For -1 or any other value, the visibility and the
        // diagram stay as they were.
        switch (cboToolShankSelection.SelectedIndex)
        {
            case 0:
                // This copy happens after SetFieldValues has already run, so the large diameter
                // box shows the copied value only after the next refresh.
                OptLargeShankDiaVal = OptShankDiaVal;

                // In all six branches the tip diameter box is shown, the non-cutting center
                // diameter box is hidden, and exactly one of the two overlapping picture boxes is
                // visible. The branches differ only in the optional and shank boxes and the image.
                if (HasToolOptions)
                {
                    
                    txtMthOptTopCrnrRad.Visible = true;
                    txtMthOptTprAng.Visible = true;
                    txtMthTipDia.Visible = true;
                    txtMthOptNonCutCentDia.Visible = false;
                    txtMthShankDia.Visible = true;
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = false;
                    txtMthShankLargeDia.Visible = false;
                    picToolDimImage.Visible = false;
                    picToolDimImageOpts.Visible = true;
                    // With options, the straight shank shows only the shank diameter. The
                    // large-diameter, taper and transition inputs stay hidden.
                    picToolDimImageOpts.Image = Properties.Resources.CvxTipMillStraightShankOptions;
                }
                else
                {
                    
                    // Without options, the top corner radius, tool taper angle and shank diameter
                    // boxes are hidden. SetFieldValues still sets their text, so their handlers
                    // still run on a refresh.
                    txtMthOptTopCrnrRad.Visible = false;
                    txtMthOptTprAng.Visible = false;
                    txtMthTipDia.Visible = true;
                    txtMthOptNonCutCentDia.Visible = false;
                    txtMthShankDia.Visible = false;
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = false;
                    txtMthShankLargeDia.Visible = false;
                    picToolDimImage.Visible = true;
                    picToolDimImageOpts.Visible = false;
                    picToolDimImage.Image = Properties.Resources.CvxTipMillStraightShank;
                }

                break;

            // Index 1 is the only layout that shows the shank taper angle and taper length boxes.
            case 1:
                if (HasToolOptions)
                {
                    txtMthOptTopCrnrRad.Visible = true;
                    txtMthOptTprAng.Visible = true;
                    txtMthTipDia.Visible = true;
                    txtMthOptNonCutCentDia.Visible = false;
                    txtMthShankDia.Visible = true;
                    // Index 1 shows the full set of shank inputs: taper angle, taper length,
                    // distance to transition and large diameter.
                    txtMthShankTaperAngle.Visible = true;
                    txtMthShankTaperLength.Visible = true;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Visible = false;
                    picToolDimImageOpts.Visible = true;
                    picToolDimImageOpts.Image = Properties.Resources.CvxTipMillTaperShankOptions;
                }
                else
                {
                    
                    // Same shank boxes as the options branch above, without the optional tool
                    // boxes and the shank diameter box.
                    txtMthOptTopCrnrRad.Visible = false;
                    txtMthOptTprAng.Visible = false;
                    txtMthTipDia.Visible = true;
                    txtMthOptNonCutCentDia.Visible = false;
                    txtMthShankDia.Visible = false;
                    txtMthShankTaperAngle.Visible = true;
                    txtMthShankTaperLength.Visible = true;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Visible = true;
                    picToolDimImageOpts.Visible = false;
                    picToolDimImage.Image = Properties.Resources.CvxTipMillTaperShank;
                }

                break;

            case 2:
                if (HasToolOptions)
                {
                    txtMthOptTopCrnrRad.Visible = true;
                    txtMthOptTprAng.Visible = true;
                    txtMthTipDia.Visible = true;
                    txtMthOptNonCutCentDia.Visible = false;
                    txtMthShankDia.Visible = true;
                    // Index 2 shows the transition distance and the large diameter, but no shank
                    // taper inputs.
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Visible = false;
                    picToolDimImageOpts.Visible = true;
                    picToolDimImageOpts.Image = Properties.Resources.CvxTipMillStepShankOptions;
                }
                else
                {
                    // Like index 1 without options, but the shank taper boxes stay hidden, leaving
                    // only the transition distance and large diameter for the shank.
                    txtMthOptTopCrnrRad.Visible = false;
                    txtMthOptTprAng.Visible = false;
                    txtMthTipDia.Visible = true;
                    txtMthOptNonCutCentDia.Visible = false;
                    txtMthShankDia.Visible = false;
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Visible = true;
                    picToolDimImageOpts.Visible = false;
                    picToolDimImage.Image = Properties.Resources.CvxTipMillStepShank;
                }

                break;
        }
    }

    /// <summary>
    /// Loads the stored property values into the boxes. Each write fires the box's TextChanged
    /// handler.
    /// </summary>
    private void SetFieldValues()
    {
        var numFmtString = Properties.Resources.InchNumFmt;
        // InchUnits of 0 selects the millimetre format. Any other value keeps the inch format.
        if (InchUnits == 0) numFmtString = Properties.Resources.MMNumFmt;

        // The chosen format string applies to every box, angles included, so taper angles are
        // formatted like lengths.
        txtMthMainToolDia.Text = MainDiaVal.ToString(numFmtString);
        txtMthMainDiaOpts.Text = MainDiaVal.ToString(numFmtString);
        txtMthCornerRad.Text = BottomCornerRadVal.ToString(numFmtString);
        txtMthOptTopCrnrRad.Text = OptTopCornerRadVal.ToString(numFmtString);
        txtMthFluteLength.Text = FluteLengthVal.ToString(numFmtString);
        txtMthOverAllLength.Text = OverallLengthVal.ToString(numFmtString);
        // The large diameter is written before the shank diameter. So with index 0, when both
        // texts change, Radius ends as half of OptShankDiaVal: values of 0.5 and 0.375 leave
        // Radius at 0.1875.
        txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(numFmtString);
        txtMthShankDia.Text = OptShankDiaVal.ToString(numFmtString);
        txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(numFmtString);
        txtMthToolTipRad.Text = TipRad.ToString(numFmtString);
        // This box is filled from TipDiaVal, which its handler stores.
        txtMthTipDia.Text = TipDiaVal.ToString(numFmtString);
        txtMthOptTprAng.Text = OptTaperAngleVal.ToString(numFmtString);
        txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(numFmtString);
        txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(numFmtString);

        // Changing the index fires SelectedIndexChanged, which calls SetFieldsAndImages and comes
        // back here. Setting the same index again does not fire the event, so the calls stop.
        cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
    }

    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here. The owning forms are not disposed by this
        // control.
        if (disposing && components != null) components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Each TextChanged handler is attached after its box's placeholder Text is set, so the
    /// designer text fires no handler and writes nothing. mTxtShankDia, txtMthMainToolDia and
    /// txtMthShankDia share one location, as do the two picture boxes. mTxtShankDia starts hidden
    /// and has no handler. SetFieldsAndImages shows exactly one of the other two boxes at that
    /// spot: txtMthShankDia with options, txtMthMainToolDia without.
    /// </summary>
    private void InitializeComponent()
    {
        mTxtShankDia = new MathTextBox();
        txtMthMainToolDia = new MathTextBox();
        cboToolShankSelection = new ComboBox();
        txtMthOverAllLength = new MathTextBox();
        txtMthFluteLength = new MathTextBox();
        txtMthCornerRad = new MathTextBox();
        txtMthDistToTransition = new MathTextBox();
        txtMthShankLargeDia = new MathTextBox();
        txtMthShankTaperLength = new MathTextBox();
        txtMthShankTaperAngle = new MathTextBox();
        txtMthTipDia = new MathTextBox();
        txtMthOptNonCutCentDia = new MathTextBox();
        txtMthOptTopCrnrRad = new MathTextBox();
        txtMthOptTprAng = new MathTextBox();
        txtMthShankDia = new MathTextBox();
        picToolDimImage = new PictureBox();
        txtMthToolTipRad = new MathTextBox();
        picToolDimImageOpts = new PictureBox();
        txtMthMainDiaOpts = new MathTextBox();
        ((ISupportInitialize)picToolDimImage).BeginInit();
        ((ISupportInitialize)picToolDimImageOpts).BeginInit();
        SuspendLayout();
        // 
        // mTxtShankDia
        // 
        mTxtShankDia.CalculateOnLeave = true;
        mTxtShankDia.Cue = "";
        mTxtShankDia.DecimalPlaces = 4;
        mTxtShankDia.ErrorForeColor = Color.Black;
        mTxtShankDia.ForeColor = Color.Black;
        mTxtShankDia.Location = new Point(6, 102);
        mTxtShankDia.Name = "mTxtShankDia";
        mTxtShankDia.Size = new Size(63, 20);
        mTxtShankDia.TabIndex = 57;
        mTxtShankDia.Text = "ShankDia";
        mTxtShankDia.UnitScale = Scales.Inches;
        mTxtShankDia.Visible = false;
        // 
        // txtMthMainToolDia
        // 
        txtMthMainToolDia.CalculateOnLeave = true;
        txtMthMainToolDia.Cue = "";
        txtMthMainToolDia.DecimalPlaces = 4;
        txtMthMainToolDia.ErrorForeColor = Color.Black;
        txtMthMainToolDia.ForeColor = Color.Black;
        txtMthMainToolDia.Location = new Point(6, 102);
        txtMthMainToolDia.Name = "txtMthMainToolDia";
        txtMthMainToolDia.Size = new Size(63, 20);
        txtMthMainToolDia.TabIndex = 58;
        txtMthMainToolDia.Text = "Main Dia";
        txtMthMainToolDia.UnitScale = Scales.Inches;
        txtMthMainToolDia.TextChanged += txtMthMainToolDia_TextChanged;
        // 
        // cboToolShankSelection
        // 
        cboToolShankSelection.FormattingEnabled = true;
        cboToolShankSelection.Items.AddRange(new object[] { "Straight Shank", "Stepped Shank", "Tapered Shank" });
        cboToolShankSelection.Location = new Point(23, 4);
        cboToolShankSelection.Name = "cboToolShankSelection";
        cboToolShankSelection.Size = new Size(111, 21);
        cboToolShankSelection.TabIndex = 59;
        cboToolShankSelection.SelectedIndexChanged += cboToolShankSelection_SelectedIndexChanged;
        // 
        // txtMthOverAllLength
        // 
        txtMthOverAllLength.CalculateOnLeave = true;
        txtMthOverAllLength.Cue = "";
        txtMthOverAllLength.DecimalPlaces = 4;
        txtMthOverAllLength.ErrorForeColor = Color.Black;
        txtMthOverAllLength.ForeColor = Color.Black;
        txtMthOverAllLength.Location = new Point(172, 14);
        txtMthOverAllLength.Name = "txtMthOverAllLength";
        txtMthOverAllLength.Size = new Size(63, 20);
        txtMthOverAllLength.TabIndex = 60;
        txtMthOverAllLength.Text = "Overall Ln";
        txtMthOverAllLength.UnitScale = Scales.Inches;
        txtMthOverAllLength.TextChanged += txtMthOverAllLength_TextChanged;
        // 
        // txtMthFluteLength
        // 
        txtMthFluteLength.CalculateOnLeave = true;
        txtMthFluteLength.Cue = "";
        txtMthFluteLength.DecimalPlaces = 4;
        txtMthFluteLength.ErrorForeColor = Color.Black;
        txtMthFluteLength.ForeColor = Color.Black;
        txtMthFluteLength.Location = new Point(167, 247);
        txtMthFluteLength.Name = "txtMthFluteLength";
        txtMthFluteLength.Size = new Size(62, 20);
        txtMthFluteLength.TabIndex = 61;
        txtMthFluteLength.Text = "FluteLn";
        txtMthFluteLength.UnitScale = Scales.Inches;
        txtMthFluteLength.TextChanged += txtMthFluteLength_TextChanged;
        // 
        // txtMthCornerRad
        // 
        txtMthCornerRad.CalculateOnLeave = true;
        txtMthCornerRad.Cue = "";
        txtMthCornerRad.DecimalPlaces = 4;
        txtMthCornerRad.ErrorForeColor = Color.Black;
        txtMthCornerRad.ForeColor = Color.Black;
        txtMthCornerRad.Location = new Point(5, 214);
        txtMthCornerRad.Name = "txtMthCornerRad";
        txtMthCornerRad.Size = new Size(63, 20);
        txtMthCornerRad.TabIndex = 62;
        txtMthCornerRad.Text = "Btm Corer Rad";
        txtMthCornerRad.UnitScale = Scales.Inches;
        txtMthCornerRad.TextChanged += txtMthCornerRad_TextChanged;
        // 
        // txtMthDistToTransition
        // 
        txtMthDistToTransition.AccessibleName = "Distance to Transition";
        txtMthDistToTransition.CalculateOnLeave = true;
        txtMthDistToTransition.Cue = "";
        txtMthDistToTransition.DecimalPlaces = 4;
        txtMthDistToTransition.ErrorForeColor = Color.Black;
        txtMthDistToTransition.ForeColor = Color.Black;
        txtMthDistToTransition.Location = new Point(211, 114);
        txtMthDistToTransition.Name = "txtMthDistToTransition";
        txtMthDistToTransition.Size = new Size(62, 20);
        txtMthDistToTransition.TabIndex = 69;
        txtMthDistToTransition.Text = "Shank Dist to Trans";
        txtMthDistToTransition.UnitScale = Scales.Inches;
        txtMthDistToTransition.Visible = false;
        txtMthDistToTransition.TextChanged += txtMthDistToTransition_TextChanged;
        // 
        // txtMthShankLargeDia
        // 
        txtMthShankLargeDia.CalculateOnLeave = true;
        txtMthShankLargeDia.Cue = "";
        txtMthShankLargeDia.DecimalPlaces = 4;
        txtMthShankLargeDia.ErrorForeColor = Color.Black;
        txtMthShankLargeDia.ForeColor = Color.Black;
        txtMthShankLargeDia.Location = new Point(6, 44);
        txtMthShankLargeDia.Name = "txtMthShankLargeDia";
        txtMthShankLargeDia.Size = new Size(63, 20);
        txtMthShankLargeDia.TabIndex = 70;
        txtMthShankLargeDia.Text = "Lrg Dia";
        txtMthShankLargeDia.UnitScale = Scales.Inches;
        txtMthShankLargeDia.Visible = false;
        txtMthShankLargeDia.TextChanged += txtMthShankLargeDia_TextChanged;
        // 
        // txtMthShankTaperLength
        // 
        txtMthShankTaperLength.CalculateOnLeave = true;
        txtMthShankTaperLength.Cue = "";
        txtMthShankTaperLength.DecimalPlaces = 4;
        txtMthShankTaperLength.ErrorForeColor = Color.Black;
        txtMthShankTaperLength.ForeColor = Color.Black;
        txtMthShankTaperLength.Location = new Point(6, 73);
        txtMthShankTaperLength.Name = "txtMthShankTaperLength";
        txtMthShankTaperLength.Size = new Size(63, 20);
        txtMthShankTaperLength.TabIndex = 71;
        txtMthShankTaperLength.Text = "Tpr Len";
        txtMthShankTaperLength.UnitScale = Scales.Inches;
        txtMthShankTaperLength.Visible = false;
        txtMthShankTaperLength.TextChanged += txtMthShankTaperLength_TextChanged;
        // 
        // txtMthShankTaperAngle
        // 
        txtMthShankTaperAngle.CalculateOnLeave = true;
        txtMthShankTaperAngle.Cue = "";
        txtMthShankTaperAngle.DecimalPlaces = 4;
        txtMthShankTaperAngle.ErrorForeColor = Color.Black;
        txtMthShankTaperAngle.ForeColor = Color.Black;
        txtMthShankTaperAngle.Location = new Point(211, 73);
        txtMthShankTaperAngle.Name = "txtMthShankTaperAngle";
        txtMthShankTaperAngle.Size = new Size(62, 20);
        txtMthShankTaperAngle.TabIndex = 72;
        txtMthShankTaperAngle.Text = "Taper Angle";
        txtMthShankTaperAngle.UnitScale = Scales.Inches;
        txtMthShankTaperAngle.Visible = false;
        txtMthShankTaperAngle.TextChanged += txtMthShankTaperAngle_TextChanged;
        // 
        // txtMthTipDia
        // 
        txtMthTipDia.CalculateOnLeave = true;
        txtMthTipDia.Cue = "";
        txtMthTipDia.DecimalPlaces = 4;
        txtMthTipDia.ErrorForeColor = Color.Black;
        txtMthTipDia.ForeColor = Color.Black;
        txtMthTipDia.Location = new Point(167, 270);
        txtMthTipDia.Name = "txtMthTipDia";
        txtMthTipDia.Size = new Size(62, 20);
        txtMthTipDia.TabIndex = 73;
        txtMthTipDia.Text = "TipDia";
        txtMthTipDia.UnitScale = Scales.Inches;
        txtMthTipDia.Visible = false;
        txtMthTipDia.TextChanged += txtMthTipDia_TextChanged;
        // 
        // txtMthOptNonCutCentDia
        // 
        txtMthOptNonCutCentDia.CalculateOnLeave = true;
        txtMthOptNonCutCentDia.Cue = "";
        txtMthOptNonCutCentDia.DecimalPlaces = 4;
        txtMthOptNonCutCentDia.ErrorForeColor = Color.Black;
        txtMthOptNonCutCentDia.ForeColor = Color.Black;
        txtMthOptNonCutCentDia.Location = new Point(6, 281);
        txtMthOptNonCutCentDia.Name = "txtMthOptNonCutCentDia";
        txtMthOptNonCutCentDia.Size = new Size(63, 20);
        txtMthOptNonCutCentDia.TabIndex = 74;
        txtMthOptNonCutCentDia.Text = "CenterDia";
        txtMthOptNonCutCentDia.UnitScale = Scales.Inches;
        txtMthOptNonCutCentDia.Visible = false;
        txtMthOptNonCutCentDia.TextChanged += txtMthOptNonCutCentDia_TextChanged;
        // 
        // txtMthOptTopCrnrRad
        // 
        txtMthOptTopCrnrRad.CalculateOnLeave = true;
        txtMthOptTopCrnrRad.Cue = "";
        txtMthOptTopCrnrRad.DecimalPlaces = 4;
        txtMthOptTopCrnrRad.ErrorForeColor = Color.Black;
        txtMthOptTopCrnrRad.ForeColor = Color.Black;
        txtMthOptTopCrnrRad.Location = new Point(6, 166);
        txtMthOptTopCrnrRad.Name = "txtMthOptTopCrnrRad";
        txtMthOptTopCrnrRad.Size = new Size(63, 20);
        txtMthOptTopCrnrRad.TabIndex = 75;
        txtMthOptTopCrnrRad.Text = "Top Corner Rad";
        txtMthOptTopCrnrRad.UnitScale = Scales.Inches;
        txtMthOptTopCrnrRad.Visible = false;
        txtMthOptTopCrnrRad.TextChanged += txtMthOptTopCrnrRad_TextChanged;
        // 
        // txtMthOptTprAng
        // 
        txtMthOptTprAng.CalculateOnLeave = true;
        txtMthOptTprAng.Cue = "";
        txtMthOptTprAng.DecimalPlaces = 4;
        txtMthOptTprAng.ErrorForeColor = Color.Black;
        txtMthOptTprAng.ForeColor = Color.Black;
        txtMthOptTprAng.Location = new Point(6, 189);
        txtMthOptTprAng.Name = "txtMthOptTprAng";
        txtMthOptTprAng.Size = new Size(63, 20);
        txtMthOptTprAng.TabIndex = 76;
        txtMthOptTprAng.Text = "Taper Ang";
        txtMthOptTprAng.UnitScale = Scales.Inches;
        txtMthOptTprAng.Visible = false;
        txtMthOptTprAng.TextChanged += txtMthOptTprAng_TextChanged;
        // 
        // txtMthShankDia
        // 
        txtMthShankDia.CalculateOnLeave = true;
        txtMthShankDia.Cue = "";
        txtMthShankDia.DecimalPlaces = 4;
        txtMthShankDia.ErrorForeColor = Color.Black;
        txtMthShankDia.ForeColor = Color.Black;
        txtMthShankDia.Location = new Point(6, 102);
        txtMthShankDia.Name = "txtMthShankDia";
        txtMthShankDia.Size = new Size(63, 20);
        txtMthShankDia.TabIndex = 77;
        txtMthShankDia.Text = "Shank Dia";
        txtMthShankDia.UnitScale = Scales.Inches;
        txtMthShankDia.TextChanged += txtMthShankDia_TextChanged;
        // 
        // picToolDimImage
        // 
        picToolDimImage.Image = Properties.Resources.CvxTipMillStraightShank;
        picToolDimImage.Location = new Point(62, 31);
        picToolDimImage.Name = "picToolDimImage";
        picToolDimImage.Size = new Size(144, 251);
        picToolDimImage.SizeMode = PictureBoxSizeMode.StretchImage;
        picToolDimImage.TabIndex = 41;
        picToolDimImage.TabStop = false;
        // 
        // txtMthToolTipRad
        // 
        txtMthToolTipRad.CalculateOnLeave = true;
        txtMthToolTipRad.Cue = "";
        txtMthToolTipRad.DecimalPlaces = 4;
        txtMthToolTipRad.ErrorForeColor = Color.Black;
        txtMthToolTipRad.ForeColor = Color.Black;
        txtMthToolTipRad.Location = new Point(6, 237);
        txtMthToolTipRad.Name = "txtMthToolTipRad";
        txtMthToolTipRad.Size = new Size(63, 20);
        txtMthToolTipRad.TabIndex = 62;
        txtMthToolTipRad.Text = "Tip Rad";
        txtMthToolTipRad.UnitScale = Scales.Inches;
        txtMthToolTipRad.TextChanged += txtMthToolTipRad_TextChanged;
        // 
        // picToolDimImageOpts
        // 
        picToolDimImageOpts.Image = Properties.Resources.CvxTipMillStepShankOptions;
        picToolDimImageOpts.Location = new Point(62, 31);
        picToolDimImageOpts.Name = "picToolDimImageOpts";
        picToolDimImageOpts.Size = new Size(150, 251);
        picToolDimImageOpts.SizeMode = PictureBoxSizeMode.StretchImage;
        picToolDimImageOpts.TabIndex = 78;
        picToolDimImageOpts.TabStop = false;
        // 
        // txtMthMainDiaOpts
        // 
        txtMthMainDiaOpts.CalculateOnLeave = true;
        txtMthMainDiaOpts.Cue = "";
        txtMthMainDiaOpts.DecimalPlaces = 4;
        txtMthMainDiaOpts.ErrorForeColor = Color.Black;
        txtMthMainDiaOpts.ForeColor = Color.Black;
        txtMthMainDiaOpts.Location = new Point(6, 142);
        txtMthMainDiaOpts.Name = "txtMthMainDiaOpts";
        txtMthMainDiaOpts.Size = new Size(63, 20);
        txtMthMainDiaOpts.TabIndex = 77;
        txtMthMainDiaOpts.Text = "MainDiaOpts";
        txtMthMainDiaOpts.UnitScale = Scales.Inches;
        txtMthMainDiaOpts.TextChanged += txtMthMainDiaOpts_TextChanged;
        // 
        // MillCvxTipTlCtrl
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoSize = true;
        Controls.Add(txtMthMainDiaOpts);
        Controls.Add(txtMthShankDia);
        Controls.Add(txtMthOptTprAng);
        Controls.Add(txtMthOptTopCrnrRad);
        Controls.Add(txtMthOptNonCutCentDia);
        Controls.Add(txtMthTipDia);
        Controls.Add(txtMthShankTaperAngle);
        Controls.Add(txtMthShankTaperLength);
        Controls.Add(txtMthOverAllLength);
        Controls.Add(txtMthFluteLength);
        Controls.Add(txtMthToolTipRad);
        Controls.Add(txtMthCornerRad);
        Controls.Add(txtMthMainToolDia);
        Controls.Add(txtMthShankLargeDia);
        Controls.Add(txtMthDistToTransition);
        Controls.Add(cboToolShankSelection);
        Controls.Add(mTxtShankDia);
        Controls.Add(picToolDimImage);
        Controls.Add(picToolDimImageOpts);
        Name = "MillCvxTipTlCtrl";
        Size = new Size(278, 340);
        Load += MillCvxTipTlCtrl_Load;
        ((ISupportInitialize)picToolDimImage).EndInit();
        ((ISupportInitialize)picToolDimImageOpts).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
