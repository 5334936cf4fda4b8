/*
 * Shows a form holding one grid that is bound, when the form loads, to Program.DataStore.ds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.ComponentModel;
public sealed class DataGridForm: System.Windows.Forms.Form
{
    public DataGridForm()
    {
        this.InitializeComponent();
    }

	/// <summary>
	/// InitializeComponent attaches this handler to Load, so the grid reads the data set as it
	/// stands when the form first shows.
	/// </summary>
	private void DataGridForm_Load(object sender, EventArgs e) 
    { 
        // se carga el data source del listado con la dataSet
        dataGridView1.DataSource = Program.DataStore.ds;
    } 
    
    private IContainer components;
    private DataGridView dataGridView1;

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.dataGridView1 = new System.Windows.Forms.DataGridView();
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
		this.SuspendLayout();
		this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridView1.Location = new System.Drawing.Point(12, 12);
		this.dataGridView1.Name = "dataGridView1";
		this.dataGridView1.Size = new System.Drawing.Size(625, 331);
		this.dataGridView1.TabIndex = 0;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(649, 387);
		this.Controls.Add(this.dataGridView1);
		this.Name = "Listado";
		this.Text = "Listado";
		this.Load += new System.EventHandler(this.DataGridForm_Load);
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
		this.ResumeLayout(false);

	}

}
