using System.Drawing;
using System.Windows.Forms;

namespace Obsalin;

partial class FrmKwOpensooqCom
{
    private System.ComponentModel.IContainer components = null;
    private TextBox SearchKeyword;
    private Button BtnOptions;
    private DataGridView Grid;
    private Label LblCount;
    private Timer Timer1;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.SearchKeyword = new TextBox();
        this.BtnOptions = new Button();
        this.Grid = new DataGridView();
        this.LblCount = new Label();
        this.Timer1 = new Timer(this.components);
        // SearchKeyword
        this.SearchKeyword.Location = new Point(10, 10);
        this.SearchKeyword.Size = new Size(300, 23);
        this.SearchKeyword.TextChanged += new System.EventHandler(this.SearchKeyword_TextChanged);
        // BtnOptions
        this.BtnOptions.Location = new Point(320, 9);
        this.BtnOptions.Size = new Size(100, 25);
        this.BtnOptions.Click += new System.EventHandler(this.BtnOptions_Click);
        // Grid
        this.Grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.Grid.Location = new Point(10, 40);
        this.Grid.Size = new Size(780, 420);
        this.Grid.ReadOnly = true;
        this.Grid.AllowUserToAddRows = false;
        // LblCount
        this.LblCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.LblCount.Location = new Point(10, 470);
        this.LblCount.Size = new Size(780, 23);
        // Timer1
        this.Timer1.Enabled = true;
        this.Timer1.Interval = 500;
        this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
        // FrmKwOpensooqCom
        this.ClientSize = new Size(800, 500);
        this.Controls.Add(this.SearchKeyword);
        this.Controls.Add(this.BtnOptions);
        this.Controls.Add(this.Grid);
        this.Controls.Add(this.LblCount);
    }
}
