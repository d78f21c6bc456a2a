/*
 * Extends the base class's category drop-down handling by remembering the chosen category in
 * session for this control instance.
 */
namespace person.admin{using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Data.SqlClient;
using System.Data.OleDb;

		
	public partial class admin_categorysub : person.dP
		{
			
			protected void dplCategory_TextChanged(object sender, System.EventArgs e)
			{
				base.dplCategory_TextChanged(sender, e);
				// The key joins the control's ID with "_ID", so instances with different IDs keep
				// separate selections.
				this.Session[this.ID+"_ID"]=this.dplCategory.SelectedValue;
			}

			#region Web 窗体设计器生成的代码
			override protected void OnInit(EventArgs e)
			{
				// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
				InitializeComponent();
				base.OnInit(e);
			}
			
			/// <summary>
			///		设计器支持所需的方法 - 不要使用代码编辑器修改
			///		此方法的内容。
			/// </summary>
			private void InitializeComponent()
			{    

			}
			#endregion
		}
}
