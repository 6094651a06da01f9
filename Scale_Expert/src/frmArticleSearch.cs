/*
 * Narrows the inherited article grid by the selected group node and by text in a filter type
 * picked from a combo box. Editing the text or switching the filter type rebuilds the binding
 * source's filter string through ArticleFilter. The connection constructor hides parts of the
 * inherited layout and loads the shared PLU reference before building the group tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon;

namespace Scale_Expert
{
    public partial class frmArticleSearch : frmArticleList
    {
        public frmArticleSearch()
        {
            InitializeComponent();
            initFilters();
        }

        public frmArticleSearch(FbConnection connection)
        {
            InitializeComponent();

            ArticleListDataGridView.ContextMenuStrip = null;
            // Rows 1 to 3 are kept but collapsed to zero height, which hides their contents.
            tableLayoutPanel2.RowStyles[1].Height = 0;
            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;
            panel1.Visible = false;
        
            // PLUReference is reached through the type name, so the loaded data is shared, and it
            // becomes the grid's data source.
            frmArticleList.PLUReference.LoadAll(connection);

            this.bindingSource1.DataSource = frmArticleList.PLUReference.DataSet;

            this.FillTree();
            this.tvArticleGroups.ExpandAll();
            initFilters();
        }

        protected override void ArticleFilter()
        {
            if (this.tvArticleGroups.SelectedNode == null)
            {
                if (this.tbFilter.Text != "")
                    this.tPLUBindingSource.Filter = getSelectedFilter().Apply(this.tbFilter.Text);
                else
                    this.tPLUBindingSource.Filter = "";
            }
            else
            {
                // The root node acts like no selection: only the text filter applies.
                if (this.tvArticleGroups.SelectedNode.Name == "RootNode")
                {
                    if (this.tbFilter.Text != "")
                        this.tPLUBindingSource.Filter = getSelectedFilter().Apply(this.tbFilter.Text);
                    else
                        this.tPLUBindingSource.Filter = "";
                }
                else
                {
                    // The node's Name is used as the group value, and it is joined with AND to the
                    // text condition when text is present.
                    var filterGroup = new CFilter("filterGroup", "f_GroupPLU = {0}");
                    if (this.tbFilter.Text == "")
                        this.tPLUBindingSource.Filter = filterGroup.Apply(this.tvArticleGroups.SelectedNode.Name);
                    else
                        this.tPLUBindingSource.Filter = filterGroup.Apply(this.tvArticleGroups.SelectedNode.Name) + " AND " + getSelectedFilter().Apply(this.tbFilter.Text);
                }
            }
        }

        private CFilter getSelectedFilter()
        {
            // The cast gives null when nothing is selected.
            return (CFilter)cbFilter.SelectedItem;
        }

        private void initFilters()
        {
            // The same barcode and PLU-number filters as the article list.
            this.cbFilter.DataSource = new CPLUFilters().List;
        }

        private void tbFilter_TextChanged(object sender, EventArgs e)
        {
            this.ArticleFilter();
        }

        private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting an already empty box raises no TextChanged, so the explicit call makes sure
            // the filter is rebuilt for the new type.
            this.tbFilter.Text = "";
            this.ArticleFilter();
        }
    }
}
