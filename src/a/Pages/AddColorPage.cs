/*
 * Lets the user add colour names to a shared colour store and pick one from a list. The
 * constructor fills the list box from the store. Add inserts a non-blank name that isn't already
 * stored, then reloads the list. Selecting an item records its text, and Select closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PigeonPedigree.Data;
using PigeonPedigree.Entities;
using Color = PigeonPedigree.Entities.Color;

namespace a.Pages
{
  public partial class AddColorPage : Form
  {
    private IContainer components;
    private TextBox txtColor;
    private Button btnAdd;
    private Label lblColor;
    private ListBox colorName;
    private Button btnSelect;

    public static ColorDatabase ColorDatabase
    {
      // Created on first access, then shared by every instance of this form.
      get { return _colorDatabase ?? (_colorDatabase = new ColorDatabase(Constant.DbFile)); }
    }
    private static ColorDatabase _colorDatabase;

    private string SelectedColor { get; set; }

    public List<string> tumu { get; set; }

    public AddColorPage()
    {
      InitializeComponent();
      var colors = ColorDatabase.GetList().Select(p => p.Name).ToArray();
      colorName.DataSource = colors;
      tumu = colors.ToList();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
      if (!String.IsNullOrWhiteSpace(txtColor.Text))
      {
        // An existing name is skipped silently, with no insert and no refresh.
        if (ColorDatabase.Get(q => q.Name == txtColor.Text) == null)
        {
          ColorDatabase.Add(new Color { Name = txtColor.Text });
          // Reloads from the store instead of appending the new name.
          tumu = ColorDatabase.GetList().Select(p => p.Name).ToList();
          colorName.DataSource = tumu;
        }
      }
    }

    private void colorName_SelectedIndexChanged(object sender, EventArgs e)
    {
      SelectedColor = colorName.SelectedItem.ToString();
    }

    private void btnSelect_Click(object sender, EventArgs e)
    {
      Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(AddColorPage));
      txtColor = new TextBox();
      btnAdd = new Button();
      lblColor = new Label();
      colorName = new ListBox();
      btnSelect = new Button();
      SuspendLayout();
      txtColor.Location = new System.Drawing.Point(137, 62);
      txtColor.Name = Decode("]ŶɦͬѪ");
      txtColor.Size = new System.Drawing.Size(226, 22);
      txtColor.TabIndex = 0;
      btnAdd.Location = new System.Drawing.Point(382, 61);
      btnAdd.Name = Decode("");
      btnAdd.Size = new System.Drawing.Size(75, 23);
      btnAdd.TabIndex = 1;
      btnAdd.Text = Decode("");
      btnAdd.UseVisualStyleBackColor = true;
      btnAdd.Click += new EventHandler(btnAdd_Click);
      lblColor.AutoSize = true;
      lblColor.Location = new System.Drawing.Point(86, 65);
      lblColor.Name = Decode("");
      lblColor.Size = new System.Drawing.Size(45, 17);
      lblColor.TabIndex = 2;
      lblColor.Text = Decode("Wšɭͩл");
      colorName.FormattingEnabled = true;
      colorName.ItemHeight = 16;
      colorName.Location = new System.Drawing.Point(89, 109);
      colorName.Name = Decode("");
      colorName.Size = new System.Drawing.Size(368, 276);
      colorName.TabIndex = 3;
      colorName.SelectedIndexChanged += new EventHandler(colorName_SelectedIndexChanged);
      btnSelect.Location = new System.Drawing.Point(89, 391);
      btnSelect.Name = Decode("\\Űɫͭ");
      btnSelect.Size = new System.Drawing.Size(368, 23);
      btnSelect.TabIndex = 4;
      btnSelect.Text = Decode("Pūɭ");
      btnSelect.UseVisualStyleBackColor = true;
      btnSelect.Click += new EventHandler(btnSelect_Click);
      AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(568, 448);
      Controls.Add(btnSelect);
      Controls.Add(colorName);
      Controls.Add(lblColor);
      Controls.Add(btnAdd);
      Controls.Add(txtColor);
      Icon = (System.Drawing.Icon)resources.GetObject(Decode(""));
      Name = Decode("");
      Text = Decode("");
      ResumeLayout(false);
      PerformLayout();
    }

    static string Decode(string x)
    {
      var _ = x.Length;
      var v = new char[_];
      for (var i = 0; i < v.Length; ++i)
      { var c = x[i]; var d = (byte)(c ^ (_ - i)); var r = (byte)((c >> 8) ^ i); v[i] = (char)((r << 8) | d); }
      return String.Intern(new String(v));
    }
  }
}
