using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ToolManager.Lang;

namespace ToolManager.MenuComponents
{
    /// <summary>
    /// The menu on the left of the standalone window. Its state (the view shown) decides which
    /// groups are visible: the views of the section, the groups (favourites) combo box, the row
    /// actions, import and export, and the JalnoVia buttons. Every button only raises its event,
    /// with this control as sender; the main window connects them to the table shown.
    /// </summary>
    public class SideMenuControl : UserControl
    {
        /// <summary>
        /// The view the menu belongs to.
        /// </summary>
        public enum MenuStates
        {
            /// <summary>
            /// Home shows none of the groups. Tools and Fixtures are section pages that show only
            /// their section's views. The names with an underscore are tables, and Suppliers shows
            /// only the row actions.
            /// </summary>
            Home,
            Tools,
            Tools_Tools,
            Tools_Holders,
            Tools_HolderClasses,
            Fixtures,
            Fixtures_Fixtures,
            Fixtures_FixtureAssemblies,
            Suppliers
        }

        private IContainer components;
        private FlowLayoutPanel MenuPanel;
        private Label ToolsLabel;
        private Button ToolButton;
        private Button HolderButton;
        private Button HolderClassButton;
        private Label FixturesLabel;
        private Button FixtureButton;
        private Button FixtureAssembliesButton;
        private Label FavoritesLabel;
        private ComboBox FavoritesComboBox;
        private Button AddFavoriteButton;
        private Label ActionLabel;
        private Button AddButton;
        private Button DeleteButton;
        private Button DuplicateButton;
        private Label ImportExportLabel;
        private Button ImportButton;
        private Button ExportButton;
        private Label GibbsLabel;
        private Button ImportFromGibbsButton;
        private Button ExportToGibbsButton;
        private Button UpdateGibbsButton;

        /// <summary>
        /// The menu starts at Home, so every group stays hidden until the main window sets a state.
        /// </summary>
        private MenuStates menuState = MenuStates.Home;
        private bool gibbsEnabled = true;
        private bool importEnabled = true;

        public SideMenuControl()
        {
            InitializeComponent();
            // ApplyState needs the controls to exist, so it must follow InitializeComponent.
            // Without this call every group would show until the first property is set.
            ApplyState();
        }

        #region events

        [Category("SideMenuControl")]
        [Description("ToolButtonClick")]
        public event EventHandler<EventArgs> ToolButtonClick;

        [Category("SideMenuControl")]
        [Description("HolderButtonClick")]
        public event EventHandler<EventArgs> HolderButtonClick;

        [Category("SideMenuControl")]
        [Description("HolderClassButtonClick")]
        public event EventHandler<EventArgs> HolderClassButtonClick;

        [Category("SideMenuControl")]
        [Description("FixtureButtonClick")]
        public event EventHandler<EventArgs> FixtureButtonClick;

        [Category("SideMenuControl")]
        [Description("FixtureAssembliesButtonClick")]
        public event EventHandler<EventArgs> FixtureAssembliesButtonClick;

        [Category("SideMenuControl")]
        [Description("AddFavoriteButtonClick")]
        public event EventHandler<EventArgs> AddFavoriteButtonClick;

        [Category("SideMenuControl")]
        [Description("FavoritesComboBoxSelectedValueChanged")]
        public event EventHandler<EventArgs> FavoritesComboBoxSelectedValueChanged;

        [Category("SideMenuControl")]
        [Description("AddButtonClick")]
        public event EventHandler<EventArgs> AddButtonClick;

        [Category("SideMenuControl")]
        [Description("DeleteButtonClick")]
        public event EventHandler<EventArgs> DeleteButtonClick;

        [Category("SideMenuControl")]
        [Description("DuplicateButtonClick")]
        public event EventHandler<EventArgs> DuplicateButtonClick;

        [Category("SideMenuControl")]
        [Description("ImportButtonClick")]
        public event EventHandler<EventArgs> ImportButtonClick;

        [Category("SideMenuControl")]
        [Description("ExportButtonClick")]
        public event EventHandler<EventArgs> ExportButtonClick;

        [Category("SideMenuControl")]
        [Description("ImportFromGibbsButtonClick")]
        public event EventHandler<EventArgs> ImportFromGibbsButtonClick;

        [Category("SideMenuControl")]
        [Description("ExportToGibbsButtonClick")]
        public event EventHandler<EventArgs> ExportToGibbsButtonClick;

        [Category("SideMenuControl")]
        [Description("UpdateGibbsButtonClick")]
        public event EventHandler<EventArgs> UpdateGibbsButtonClick;

        #endregion events

        #region properties

        /// <summary>
        /// The view the menu shows its groups for.
        /// </summary>
        [Category("Appearance")]
        [Description("MenuState")]
        public MenuStates MenuState
        {
            get { return menuState; }
            // Each setter re-applies the whole state, even when the value is unchanged.
            set { menuState = value; ApplyState(); }
        }

        /// <summary>
        /// False hides the JalnoVia import, export and update buttons (standalone program).
        /// </summary>
        [Category("Behavior")]
        [Description("GibbsEnabled")]
        public bool GibbsEnabled
        {
            get { return gibbsEnabled; }
            set { gibbsEnabled = value; ApplyState(); }
        }

        /// <summary>
        /// False hides the file import button; export stays.
        /// </summary>
        [Category("Behavior")]
        [Description("ImportEnabled")]
        public bool ImportEnabled
        {
            get { return importEnabled; }
            set { importEnabled = value; ApplyState(); }
        }

        /// <summary>
        /// The groups table of the table shown. While it is being bound, SelectedValue can be the
        /// bound DataRowView instead of the id; the tables ignore those changes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object FavoritesComboBoxDataSource
        {
            get { return FavoritesComboBox.DataSource; }
            // Binding selects the first row and raises FavoritesComboBoxSelectedValueChanged, so
            // handlers see changes that no user made.
            set { FavoritesComboBox.DataSource = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FavoritesComboBoxDisplayMember
        {
            get { return FavoritesComboBox.DisplayMember; }
            set { FavoritesComboBox.DisplayMember = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FavoritesComboBoxValueMember
        {
            get { return FavoritesComboBox.ValueMember; }
            set { FavoritesComboBox.ValueMember = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object FavoritesComboBoxSelectedValue
        {
            get { return FavoritesComboBox.SelectedValue; }
            // The ListControl throws when SelectedValue is set while ValueMember is empty, so
            // ValueMember must be set first.
            set { FavoritesComboBox.SelectedValue = value; }
        }

        #endregion properties

        /// <summary>
        /// Sets the captions in the current language. Called by the main window once the
        /// languages are loaded, and again after a language change.
        /// </summary>
        public void LoadControl()
        {
            ToolsLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Tool_Mng);
            ToolButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Tools);
            HolderButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Holder);
            HolderClassButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Holder_class);
            FixturesLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Fixture_Mng);
            FixtureButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Fixture);
            FixtureAssembliesButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Fixture_Assembly);
            FavoritesLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Group_Mng);
            // The groups button reuses the Edit button caption.
            AddFavoriteButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Edit);
            ActionLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Edit);
            AddButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Add);
            DeleteButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Delete);
            DuplicateButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate);
            ImportExportLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.File);
            ImportButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Import);
            ExportButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Export);
            ImportFromGibbsButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Import_Gibbs);
            ExportToGibbsButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Export_Gibbs);
            UpdateGibbsButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Update_Gibbs);
        }

        /// <summary>
        /// Shows the groups that the table of the current state answers: the tool and holder
        /// tables have groups, row actions and JalnoVia buttons; holder classes and the section
        /// pages only the section's views; suppliers only the row actions.
        /// </summary>
        private void ApplyState()
        {
            // HolderClasses belongs to the tool section but is not a table, so it gets the
            // section's views and nothing else.
            bool toolSection = menuState == MenuStates.Tools || menuState == MenuStates.Tools_Tools
                               || menuState == MenuStates.Tools_Holders || menuState == MenuStates.Tools_HolderClasses;
            bool fixtureSection = menuState == MenuStates.Fixtures || menuState == MenuStates.Fixtures_Fixtures
                                  || menuState == MenuStates.Fixtures_FixtureAssemblies;
            // Only these four views have groups. This flag also gates the JalnoVia group.
            bool table = menuState == MenuStates.Tools_Tools || menuState == MenuStates.Tools_Holders
                         || menuState == MenuStates.Fixtures_Fixtures || menuState == MenuStates.Fixtures_FixtureAssemblies;

            // Layout is suspended so the panel reflows once after all the Visible changes, not
            // once per control.
            MenuPanel.SuspendLayout();

            ToolsLabel.Visible = toolSection;
            ToolButton.Visible = toolSection;
            HolderButton.Visible = toolSection;
            HolderClassButton.Visible = toolSection;

            FixturesLabel.Visible = fixtureSection;
            FixtureButton.Visible = fixtureSection;
            FixtureAssembliesButton.Visible = fixtureSection;

            FavoritesLabel.Visible = table;
            FavoritesComboBox.Visible = table;
            AddFavoriteButton.Visible = table;

            // Suppliers has row actions but no groups and no JalnoVia buttons.
            bool actions = table || menuState == MenuStates.Suppliers;
            ActionLabel.Visible = actions;
            AddButton.Visible = actions;
            DeleteButton.Visible = actions;
            DuplicateButton.Visible = actions;

            // File import and export exist only for the tools table.
            bool tools = menuState == MenuStates.Tools_Tools;
            ImportExportLabel.Visible = tools;
            // ImportEnabled removes only the import button. The File label and export stay.
            ImportButton.Visible = tools && importEnabled;
            ExportButton.Visible = tools;

            // With GibbsEnabled false the whole JalnoVia group is hidden, its label included.
            bool gibbs = table && gibbsEnabled;
            GibbsLabel.Visible = gibbs;
            // Fixture assemblies get no JalnoVia import, but export stays.
            ImportFromGibbsButton.Visible = gibbs && menuState != MenuStates.Fixtures_FixtureAssemblies;
            ExportToGibbsButton.Visible = gibbs;
            // Update is offered only in the tools table.
            UpdateGibbsButton.Visible = gibbs && tools;

            // The current view is marked in its section.
            MarkButton(ToolButton, menuState == MenuStates.Tools_Tools);
            MarkButton(HolderButton, menuState == MenuStates.Tools_Holders);
            MarkButton(HolderClassButton, menuState == MenuStates.Tools_HolderClasses);
            MarkButton(FixtureButton, menuState == MenuStates.Fixtures_Fixtures);
            MarkButton(FixtureAssembliesButton, menuState == MenuStates.Fixtures_FixtureAssemblies);

            // True runs the pending layout at once, so the new set of groups is placed before the
            // next paint.
            MenuPanel.ResumeLayout(true);
        }

        /// <summary>
        /// Buttons, labels and the combo box take the width of the menu, whatever font scaling
        /// the platform applies.
        /// </summary>
        private void MenuPanel_Resize(object sender, EventArgs e)
        {
            // The 6 is the left and right margin of 3 that every label, button and the combo box
            // carry, so each control plus its margins fills the client width. For example, a 195
            // wide panel with padding 3 gives 195 - 3 - 6 = 186. The floor of 50 keeps the width
            // positive on a very narrow menu. When AutoScroll shows the vertical bar, ClientSize
            // shrinks and the widths follow.
            int width = Math.Max(50, MenuPanel.ClientSize.Width - MenuPanel.Padding.Horizontal - 6);
            foreach (Control control in MenuPanel.Controls)
            {
                // Hidden controls are resized too, so a group shown later already has the right
                // width.
                control.Width = width;
            }
        }

        private static void MarkButton(Button button, bool current)
        {
            // The new font is derived from the button's own font, so only the style changes while
            // family and size stay.
            button.BackColor = current ? Color.LightSteelBlue : Color.White;
            button.Font = new Font(button.Font, current ? FontStyle.Bold : FontStyle.Regular);
        }

        #region button events

        private void ToolButton_Click(object sender, EventArgs e)
        {
            // Handlers get this menu as sender, never the inner button.
            ToolButtonClick?.Invoke(this, e);
        }

        private void HolderButton_Click(object sender, EventArgs e)
        {
            HolderButtonClick?.Invoke(this, e);
        }

        private void HolderClassButton_Click(object sender, EventArgs e)
        {
            HolderClassButtonClick?.Invoke(this, e);
        }

        private void FixtureButton_Click(object sender, EventArgs e)
        {
            FixtureButtonClick?.Invoke(this, e);
        }

        private void FixtureAssembliesButton_Click(object sender, EventArgs e)
        {
            FixtureAssembliesButtonClick?.Invoke(this, e);
        }

        private void AddFavoriteButton_Click(object sender, EventArgs e)
        {
            AddFavoriteButtonClick?.Invoke(this, e);
        }

        /// <summary>
        /// The combo box also raises this when it is bound or when SelectedValue is set in code,
        /// not only when the user picks a group.
        /// </summary>
        private void FavoritesComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            FavoritesComboBoxSelectedValueChanged?.Invoke(this, e);
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            AddButtonClick?.Invoke(this, e);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            DeleteButtonClick?.Invoke(this, e);
        }

        private void DuplicateButton_Click(object sender, EventArgs e)
        {
            DuplicateButtonClick?.Invoke(this, e);
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            ImportButtonClick?.Invoke(this, e);
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            ExportButtonClick?.Invoke(this, e);
        }

        private void ImportFromGibbsButton_Click(object sender, EventArgs e)
        {
            ImportFromGibbsButtonClick?.Invoke(this, e);
        }

        private void ExportToGibbsButton_Click(object sender, EventArgs e)
        {
            ExportToGibbsButtonClick?.Invoke(this, e);
        }

        private void UpdateGibbsButton_Click(object sender, EventArgs e)
        {
            UpdateGibbsButtonClick?.Invoke(this, e);
        }

        #endregion button events

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void SetupLabel(Label label, string name, string text)
        {
            // The top margin of 12 sets each group apart from the one above it.
            label.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label.ForeColor = System.Drawing.Color.SteelBlue;
            label.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            label.Name = name;
            // The width 172 holds only until MenuPanel_Resize first runs.
            label.Size = new System.Drawing.Size(172, 18);
            label.Text = text;
        }

        private static void SetupButton(Button button, string name, int tabIndex, string text)
        {
            button.BackColor = System.Drawing.Color.White;
            button.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            button.Name = name;
            button.Size = new System.Drawing.Size(172, 26);
            // Tab indices follow the menu from top to bottom, with the combo box taking 5 between
            // the section views and the groups button.
            button.TabIndex = tabIndex;
            button.Text = text;
            button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // False lets BackColor show, which MarkButton relies on to mark the current view.
            button.UseVisualStyleBackColor = false;
        }

        /// <summary>
        /// The Controls.Add order below is the top-to-bottom order of the menu. ApplyState only
        /// toggles Visible, and the panel leaves no gap for hidden controls. WrapContents false
        /// keeps a single column, and AutoScroll scrolls it when the groups are taller than the
        /// menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.MenuPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ToolsLabel = new System.Windows.Forms.Label();
            this.ToolButton = new System.Windows.Forms.Button();
            this.HolderButton = new System.Windows.Forms.Button();
            this.HolderClassButton = new System.Windows.Forms.Button();
            this.FixturesLabel = new System.Windows.Forms.Label();
            this.FixtureButton = new System.Windows.Forms.Button();
            this.FixtureAssembliesButton = new System.Windows.Forms.Button();
            this.FavoritesLabel = new System.Windows.Forms.Label();
            this.FavoritesComboBox = new System.Windows.Forms.ComboBox();
            this.AddFavoriteButton = new System.Windows.Forms.Button();
            this.ActionLabel = new System.Windows.Forms.Label();
            this.AddButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.DuplicateButton = new System.Windows.Forms.Button();
            this.ImportExportLabel = new System.Windows.Forms.Label();
            this.ImportButton = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.GibbsLabel = new System.Windows.Forms.Label();
            this.ImportFromGibbsButton = new System.Windows.Forms.Button();
            this.ExportToGibbsButton = new System.Windows.Forms.Button();
            this.UpdateGibbsButton = new System.Windows.Forms.Button();
            this.MenuPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuPanel
            // 
            this.MenuPanel.AutoScroll = true;
            this.MenuPanel.Controls.Add(this.ToolsLabel);
            this.MenuPanel.Controls.Add(this.ToolButton);
            this.MenuPanel.Controls.Add(this.HolderButton);
            this.MenuPanel.Controls.Add(this.HolderClassButton);
            this.MenuPanel.Controls.Add(this.FixturesLabel);
            this.MenuPanel.Controls.Add(this.FixtureButton);
            this.MenuPanel.Controls.Add(this.FixtureAssembliesButton);
            this.MenuPanel.Controls.Add(this.FavoritesLabel);
            this.MenuPanel.Controls.Add(this.FavoritesComboBox);
            this.MenuPanel.Controls.Add(this.AddFavoriteButton);
            this.MenuPanel.Controls.Add(this.ActionLabel);
            this.MenuPanel.Controls.Add(this.AddButton);
            this.MenuPanel.Controls.Add(this.DeleteButton);
            this.MenuPanel.Controls.Add(this.DuplicateButton);
            this.MenuPanel.Controls.Add(this.ImportExportLabel);
            this.MenuPanel.Controls.Add(this.ImportButton);
            this.MenuPanel.Controls.Add(this.ExportButton);
            this.MenuPanel.Controls.Add(this.GibbsLabel);
            this.MenuPanel.Controls.Add(this.ImportFromGibbsButton);
            this.MenuPanel.Controls.Add(this.ExportToGibbsButton);
            this.MenuPanel.Controls.Add(this.UpdateGibbsButton);
            this.MenuPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.MenuPanel.Location = new System.Drawing.Point(0, 0);
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.MenuPanel.Size = new System.Drawing.Size(195, 684);
            this.MenuPanel.TabIndex = 0;
            this.MenuPanel.WrapContents = false;
            this.MenuPanel.Resize += new System.EventHandler(this.MenuPanel_Resize);
            // 
            // labels and buttons
            // 
            SetupLabel(this.ToolsLabel, "ToolsLabel", "Tool Management");
            SetupButton(this.ToolButton, "ToolButton", 0, "Tools");
            this.ToolButton.Click += new System.EventHandler(this.ToolButton_Click);
            SetupButton(this.HolderButton, "HolderButton", 1, "Holders");
            this.HolderButton.Click += new System.EventHandler(this.HolderButton_Click);
            SetupButton(this.HolderClassButton, "HolderClassButton", 2, "Holder classes");
            this.HolderClassButton.Click += new System.EventHandler(this.HolderClassButton_Click);
            SetupLabel(this.FixturesLabel, "FixturesLabel", "Fixture Management");
            SetupButton(this.FixtureButton, "FixtureButton", 3, "Fixtures");
            this.FixtureButton.Click += new System.EventHandler(this.FixtureButton_Click);
            SetupButton(this.FixtureAssembliesButton, "FixtureAssembliesButton", 4, "Fixture assemblies");
            this.FixtureAssembliesButton.Click += new System.EventHandler(this.FixtureAssembliesButton_Click);
            SetupLabel(this.FavoritesLabel, "FavoritesLabel", "Groups");
            // 
            // FavoritesComboBox
            // 
            this.FavoritesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FavoritesComboBox.FormattingEnabled = true;
            this.FavoritesComboBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.FavoritesComboBox.Name = "FavoritesComboBox";
            this.FavoritesComboBox.Size = new System.Drawing.Size(172, 21);
            this.FavoritesComboBox.TabIndex = 5;
            this.FavoritesComboBox.SelectedValueChanged += new System.EventHandler(this.FavoritesComboBox_SelectedValueChanged);
            SetupButton(this.AddFavoriteButton, "AddFavoriteButton", 6, "Edit");
            this.AddFavoriteButton.Click += new System.EventHandler(this.AddFavoriteButton_Click);
            SetupLabel(this.ActionLabel, "ActionLabel", "Edit");
            SetupButton(this.AddButton, "AddButton", 7, "Add");
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            SetupButton(this.DeleteButton, "DeleteButton", 8, "Delete");
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            SetupButton(this.DuplicateButton, "DuplicateButton", 9, "Duplicate");
            this.DuplicateButton.Click += new System.EventHandler(this.DuplicateButton_Click);
            SetupLabel(this.ImportExportLabel, "ImportExportLabel", "File");
            SetupButton(this.ImportButton, "ImportButton", 10, "Import");
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            SetupButton(this.ExportButton, "ExportButton", 11, "Export");
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            SetupLabel(this.GibbsLabel, "GibbsLabel", "JalnoVia");
            SetupButton(this.ImportFromGibbsButton, "ImportFromGibbsButton", 12, "Import");
            this.ImportFromGibbsButton.Click += new System.EventHandler(this.ImportFromGibbsButton_Click);
            SetupButton(this.ExportToGibbsButton, "ExportToGibbsButton", 13, "Export");
            this.ExportToGibbsButton.Click += new System.EventHandler(this.ExportToGibbsButton_Click);
            SetupButton(this.UpdateGibbsButton, "UpdateGibbsButton", 14, "Update");
            this.UpdateGibbsButton.Click += new System.EventHandler(this.UpdateGibbsButton_Click);
            // 
            // SideMenuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MenuPanel);
            this.Name = "SideMenuControl";
            this.Size = new System.Drawing.Size(195, 684);
            this.MenuPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
