using System;
using System.Runtime.Serialization;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// The custom, non-generated implementation of AdhocRunMonitorBase. To meet your business
	///		requirements add your own methods, properties, etc. to this class.
	/// </summary>
	[Serializable]
	public class AdhocRunMonitor : AdhocRunMonitorBase, IAdhocRunMonitor
	{
		#region Private constants
		/// <summary>
		/// Add, update and delete each use their own savepoint name, so the begin, commit and
		/// rollback calls of one operation always refer to the same savepoint.
		/// </summary>
		private const string AddSavePoint = "A_1046_4110";
		private const string UpdateSavePoint = "U_1046_4110";
		private const string DeleteSavePoint = "D_1046_4110";
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public AdhocRunMonitor() : base() 
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public AdhocRunMonitor(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Add Method
		/// <summary>
		/// Adds the <c>AdhocRunMonitor</c> business component to the database.
		/// Note: AddInternal may be overridden to customize the add behavior.
		/// </summary>
		/// <returns>Success/Failure result status indicating the result of the operation</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// If the transaction cannot be started, nothing is written and that failure is
			// returned unchanged.
			result = BeginTransaction(AdhocRunMonitor.AddSavePoint);
			if(result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if(result.IsSuccess)
					{
						// The commit result replaces the AddInternal result, so a failed commit is
						// reported as the outcome of Add.
						result = CommitTransaction(AdhocRunMonitor.AddSavePoint);
					}
					else
					{
						// A failed AddInternal result is kept and the rollback outcome is appended
						// to it, so the caller sees both the original failure and whether the
						// rollback worked.
						result = result.Add(RollBackTransaction(AdhocRunMonitor.AddSavePoint));
					}
				}
				catch (Exception ex)
				{
					// Roll back before recording the exception, so the transaction is released
					// even though AddInternal never returned a result.
					result = result.Add(RollBackTransaction(AdhocRunMonitor.AddSavePoint));
					result = result.Add(new Result(ResultCode.AddException, ResultSeverity.Error, ex));
				}
			}
			return result;
		}

		#endregion

		#region Update Method
		/// <summary>
		/// Updates the <c>AdhocRunMonitor</c> business component to the database.
		/// Note: UpdateInternal may be overridden to customize the update behavior.
		/// </summary>
		/// <returns>Success/Failure result status indicating the result of the operation</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction(AdhocRunMonitor.UpdateSavePoint);
			if(result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if(result.IsSuccess)
					{
						result = CommitTransaction(AdhocRunMonitor.UpdateSavePoint);
					}
					else
					{
						// As in Add, the update failure is kept and the rollback outcome is
						// appended.
						result = result.Add(RollBackTransaction(AdhocRunMonitor.UpdateSavePoint));
					}
				}
				catch (Exception ex)
				{
					result = result.Add(RollBackTransaction(AdhocRunMonitor.UpdateSavePoint));
					result = result.Add(new Result(ResultCode.UpdateException, ResultSeverity.Error, ex));
				}
			}
			return result;
		}
		#endregion

		#region Delete Method
		/// <summary>
		/// Deletes the <c>AdhocRunMonitor</c> business component from the database.
		/// Note: This method invokes <c>DeleteInternal</c> which may be overriden to customize the delete behavior.
		/// </summary>
		/// <returns>Success/Failure result status indicating the result of the operation</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction(AdhocRunMonitor.DeleteSavePoint);
			if(result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if(result.IsSuccess)
					{
						result = CommitTransaction(AdhocRunMonitor.DeleteSavePoint);
					}
					else
					{
						// As in Add, the delete failure is kept and the rollback outcome is
						// appended.
						result = result.Add(RollBackTransaction(AdhocRunMonitor.DeleteSavePoint));
					}
				}
				catch (Exception ex)
				{
					result = result.Add(RollBackTransaction(AdhocRunMonitor.DeleteSavePoint));
					result = result.Add(new Result(ResultCode.DeleteException, ResultSeverity.Error, ex));
				}
			}
			return result;
		}
		#endregion

	}
}
