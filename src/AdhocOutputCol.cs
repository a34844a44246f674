/*
 * Saves, updates and deletes a single ad hoc output column record, with each operation wrapped in
 * its own named transaction savepoint. Each public method begins the transaction and runs the
 * matching internal operation from the base class. On success it commits. If the internal step
 * reports failure or throws, it rolls back and returns the combined results. Any exception is
 * caught here and turned into an error result, so callers get a Result rather than an exception.
 */
using System;
using Welririx.Core.Business;
using Welririx.Core.Utils;
using Welririx.Core.Data;

namespace Welririx.Core.Reporting
{
	//Child Implementation 
	[Serializable]
	public	class	AdhocOutputCol : AdhocOutputColBase, IAdhocOutputCol
	{
		#region	Constants
		/// <summary>
		/// One savepoint name per operation; each method passes the same name to begin, commit and
		/// rollback so the three calls pair up.
		/// </summary>
		private const string AddSavePoint = "A_1046_4106";
		private const string UpdateSavePoint = "U_1046_4106";
		private const string DeleteSavePoint = "D_1046_4106";
		#endregion
		
		#region	Constructors
		public	AdhocOutputCol() : base()
		{
				}
                public AdhocOutputCol(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#endregion

		#region Add/Save/Delete
		public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction(AdhocOutputCol.AddSavePoint);

			// If the transaction could not be started, nothing is written and the begin result is
			// returned as is.
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if (result.IsSuccess)
					{
						// The commit result replaces the success result, so a failed commit is
						// what the caller sees.
						result = CommitTransaction(AdhocOutputCol.AddSavePoint);
					}
					else
					{
						// The rollback outcome is appended to the failing result, keeping the
						// original failure visible.
						result = result.Add(RollBackTransaction(AdhocOutputCol.AddSavePoint));
					}
				}
				catch (Exception e)
				{
					// Whatever result was last assigned (the begin result, or the internal result
					// if that call returned) gets the rollback outcome and then an error carrying
					// the exception.
					result = result.Add(RollBackTransaction(AdhocOutputCol.AddSavePoint));
					result = result.Add(new Result((long)2031, ResultSeverity.Error, e));
				}
			}

			return result;
		}
		
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction(AdhocOutputCol.UpdateSavePoint);

			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction(AdhocOutputCol.UpdateSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(AdhocOutputCol.UpdateSavePoint));
					}
				}
				catch (Exception e)
				{
					result = result.Add(RollBackTransaction(AdhocOutputCol.UpdateSavePoint));
					// Same pattern as Add; only the savepoint and error code differ.
					result = result.Add(new Result((long)2032, ResultSeverity.Error, e));
				}
			}

			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction(AdhocOutputCol.DeleteSavePoint);

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction(AdhocOutputCol.DeleteSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(AdhocOutputCol.DeleteSavePoint));
					}
				}
				catch (Exception e)
				{
					result = result.Add(RollBackTransaction(AdhocOutputCol.DeleteSavePoint));
					// Same pattern as Add; only the savepoint and error code differ.
					result = result.Add(new Result((long)2033, ResultSeverity.Error, e));
				}
			}

			return result;
		}
		#endregion

	}
}
