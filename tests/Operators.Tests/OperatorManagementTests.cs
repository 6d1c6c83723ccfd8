using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid.Views.Grid;
using Npgsql;
using Operators;
using QuariNex.XpoData.Elnenix;
using Rights;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Operators.Tests
{
	/// <summary>
	/// A database of its own (operators_test), created again for each run and connected as the
	/// program's Main connects: the core's ConnectionHelper, then the schema of the form's classes.
	/// </summary>
	public class OperatorsDatabase
	{
		public const string Name = "operators_test";

		public OperatorsDatabase()
		{
			using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres"))
			{
				conn.Open();
				foreach (var sql in new[] { "DROP DATABASE IF EXISTS " + Name, "CREATE DATABASE " + Name })
					using (var cmd = new NpgsqlCommand(sql, conn))
						cmd.ExecuteNonQuery();
			}
			ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema, ConnectionHelper.ConnectionString
				.Replace("localhost", "127.0.0.1").Replace("dbport", "5432").Replace("dbuser", "postgres")
				.Replace("dbname", Name).Replace("dbpassword", "postgres"));
			((BaseDataLayer)XpoDefault.DataLayer).UpdateSchema(false, XpoDefault.DataLayer.Dictionary.GetClassInfo(typeof(Operator)),
				XpoDefault.DataLayer.Dictionary.GetClassInfo(typeof(OperatorRight)), XpoDefault.DataLayer.Dictionary.GetClassInfo(typeof(RightTemplate)));
		}
	}

	/// <summary>
	/// The jobs of frmOperatorManagement, through its own handlers, on operator 1 (every right
	/// granted) and operator 2 (only OPERATOR_ADD).
	/// </summary>
	public class OperatorManagementTests : IClassFixture<OperatorsDatabase>, IDisposable
	{
		private frmOperatorManagement form;

		public OperatorManagementTests(OperatorsDatabase db)
		{
			using (var session = new Session())
				session.ExecuteNonQuery("TRUNCATE operator, operatorrights, \"Right\", righttemplate RESTART IDENTITY");
			ApplicationRights.CheckRightsCategories();
			using (var uow = new UnitOfWork())
			{
				new Operator(uow) { firstname = "Admin", active = true };
				new Operator(uow) { firstname = "Bob", active = true };
				uow.CommitChanges();
				foreach (var right in new[] { "OPERATOR_ADD", "OPERATOR_EDIT", "OPERATOR_DELETE", "RIGHT_EDIT" })
					Grant(uow, 1, right);
				Grant(uow, 2, "OPERATOR_ADD");
				uow.CommitChanges();
			}
		}

		private static void Grant(UnitOfWork uow, long operatorNumber, string right)
		{
			new OperatorRight(uow)
			{
				Operator = operatorNumber, Right = "XX_" + right, Granted = true,
				IDRight = uow.GetObjectByKey<Right>(ApplicationRights.FindID(right))
			};
		}

		public void Dispose()
		{
			if (form != null) form.Dispose();
		}

		private frmOperatorManagement Open(string userId)
		{
			ApplicationRights.user_id = userId;
			form = new frmOperatorManagement();
			form.Show();
			return form;
		}

		private T Field<T>(string name)
		{
			return (T)typeof(frmOperatorManagement).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private void Handler(string name)
		{
			typeof(frmOperatorManagement).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
		}

		/// <summary>The user puts the cursor in a cell of an operator's row (the grid asks ShowingEditor).</summary>
		private bool Focus(long operatorNumber, string column)
		{
			var view = Field<GridView>("gvOperators");
			for (int i = 0; i < view.DataRowCount; i++)
				if ((long)view.GetRowCellValue(i, "OperatorNumber") == operatorNumber)
					view.FocusedRowHandle = i;
			view.FocusedColumn = view.Columns.ColumnByName(column);
			return view.ShowEditor();
		}

		private static object Scalar(string sql)
		{
			using (var session = new Session())
				return session.ExecuteScalar(sql);
		}

		[Fact]
		public void Open_ListsTheOperators()
		{
			Open("1");
			var view = Field<GridView>("gvOperators");

			Assert.Equal(2, view.DataRowCount);
			Assert.Equal(new[] { "Admin", "Bob" }, Enumerable.Range(0, 2).Select(i => (string)view.GetRowCellValue(i, "firstname")).OrderBy(n => n));
		}

		[Fact]
		public void Add_CreatesTheNextOperatorNumber_ActiveAndStamped()
		{
			Open("1");
			Handler("btnSave_Click");

			var view = Field<GridView>("gvOperators");
			Assert.Equal(3, view.DataRowCount);
			Assert.Equal(3L, Convert.ToInt64(Scalar("SELECT max(OperatorNumber) FROM Operator")));
			Assert.Equal(true, Scalar("SELECT active FROM Operator WHERE OperatorNumber = 3"));
			Assert.NotNull(Scalar("SELECT so_last_update FROM Operator WHERE OperatorNumber = 3"));
		}

		[Fact]
		public void EditCell_StampsTheLastUpdate_SavedOnClose()
		{
			Open("1");
			var view = Field<GridView>("gvOperators");
			DateTime before = DateTime.Now;
			Assert.True(Focus(2, "colfirstname"));
			view.SetEditedValue(view.FocusedRowHandle, view.FocusedColumn, "Robert");
			form.Close();

			Assert.Equal("Robert", Scalar("SELECT firstname FROM Operator WHERE OperatorNumber = 2"));
			Assert.True((DateTime)Scalar("SELECT so_last_update FROM Operator WHERE OperatorNumber = 2") >= before.AddSeconds(-1));
		}

		[Fact]
		public void ApplyTemplate_InsertsTheMissingRights_LeavesTheExistingOnes()
		{
			Open("1");
			Handler("btnApply_Click");
			Handler("btnApply_Click");

			Assert.Equal(8L, Convert.ToInt64(Scalar("SELECT count(*) FROM OperatorRights")));
			Assert.Equal(3L, Convert.ToInt64(Scalar("SELECT count(*) FROM OperatorRights WHERE Operator = 2 AND NOT granted AND idright IS NOT NULL")));
			Assert.Equal(true, Scalar("SELECT granted FROM OperatorRights WHERE Operator = 2 AND \"right\" = 'XX_OPERATOR_ADD'"));
		}

		[Fact]
		public void Group_FiltersTheRightsList()
		{
			Open("1");
			var rights = Field<GridView>("gvOperatorRights");
			Assert.Equal(4, rights.DataRowCount);

			Field<DevExpress.XtraEditors.LookUpEdit>("lueGroup").EditValue = "RIGHT";

			Assert.Equal(1, rights.DataRowCount);
			Assert.Equal("XX_RIGHT_EDIT", rights.GetRowCellValue(0, "Right"));

			Handler("btnApply_Click");
			Assert.Equal(2, rights.DataRowCount);
		}

		[Fact]
		public void Delete_RemovesAnotherOperator()
		{
			Open("1");
			Assert.True(Focus(2, "colfirstname"));
			Assert.True(Field<Button>("btnGroupSelectionDelete").Enabled);
			Handler("btnAlarmCodeScheduleDelete_Click");
			form.Close();

			Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT count(*) FROM Operator")));
			Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT OperatorNumber FROM Operator")));
		}

		[Fact]
		public void Delete_IsRefusedForYourOwnAccount()
		{
			Open("1");
			Assert.True(Focus(2, "colfirstname"));
			Assert.True(Focus(1, "colfirstname"));

			Assert.False(Field<Button>("btnGroupSelectionDelete").Enabled);
		}

		[Fact]
		public void Delete_IsDisabledWhenTheFocusMovesToYourOwnRowWithoutEditing()
		{
			Open("1");
			var view = Field<GridView>("gvOperators");
			Assert.True(Focus(2, "colfirstname"));
			view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => (long)view.GetRowCellValue(i, "OperatorNumber") == 1);

			Assert.False(Field<Button>("btnGroupSelectionDelete").Enabled);
		}

		[Fact]
		public void OperatorAboveYou_IsNotEdited_OthersStayEditable()
		{
			using (var uow = new UnitOfWork())
			{
				new Operator(uow) { firstname = "Carl", active = true };
				uow.CommitChanges();
				foreach (var right in new[] { "OPERATOR_ADD", "OPERATOR_EDIT", "RIGHT_EDIT" })
					Grant(uow, 3, right);
				uow.CommitChanges();
			}
			Open("3");

			Assert.False(Focus(1, "colfirstname"));
			Assert.True(Focus(2, "colfirstname"));
		}

		[Fact]
		public void DeniedRights_BlockEditingAndTheRightsTemplate()
		{
			Open("2");

			Assert.True(Field<Button>("btnSave").Enabled);
			Assert.False(Field<Button>("btnApply").Enabled);
			Assert.False(Field<GridView>("gvOperators").OptionsBehavior.Editable);
			Assert.False(Field<GridView>("gvOperatorRights").OptionsBehavior.Editable);
		}
	}
}
