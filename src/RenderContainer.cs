/*
 * Queues render requests and runs them on RenderBase components taken from a PoolingContainer, so
 * no more run at once than the pool can hand out. AddWorkerData gives each request an id and
 * returns a key of the form prefix_id. WorkNextWorker starts the earliest waiting request whenever
 * a pooled object is free. ReleaseWorker returns a finished object to the pool and starts the next
 * request, and CancelRender maps a key back to its request.
 */
using System.Collections.Generic;
using Beltelio;
using Beltelio.Scene;
using UnityEngine;
using System;
using Cyvarix.Common;

public class RenderContainer : BaseScript
{
	/// <summary>
	/// A queued request. instance stays null until Work binds a pooled RenderBase, and that is how
	/// waiting entries are told apart from running ones.
	/// </summary>
	public class WorkerData
	{
		private int _id;
		private object _param;
		private RenderBase _instance;

		public int id
		{
			get { return _id; }
		}
		public RenderBase instance
		{
			get { return _instance; }
		}
		public WorkerData( int id, object param )
		{
			_id = id;
			_param = param;
		}

		public void Work( RenderBase instance )
		{
			_instance = instance;
			_instance.Work( _param );
		}
	}

	#region const
	#endregion

	#region serialize
	[SerializeField]
	private int _maxWorkerCount = 1;
	[SerializeField]
	private PoolingContainer _container;
	[SerializeField]
	private string _prefixName = string.Empty;
	#endregion
	#region private members
	private int _currentWorkerId = 0;
	private List<WorkerData> _workerDataList = new List<WorkerData>();
	#endregion

	#region MonoBehaviour functions
	public override void Awake()
	{
		base.Awake();
		for( int i = 0; i < _maxWorkerCount; ++i ) 
		{
			_container.AddPoolObject();
		}
	}
	#endregion

	#region utility functions
	int GetNextWorkerId()
	{
		// Adds one to the last id. After int.MaxValue the next id is int.MinValue, and counting
		// continues upward from there.
		return (int.MaxValue > _currentWorkerId) ? _currentWorkerId + 1 : int.MinValue;
	}
	string GetWorkerKeyPrefix()
	{
		return _prefixName + "_";
	}
	#endregion

	#region public functions
	public string AddWorkerData( object param )
	{
		_currentWorkerId = GetNextWorkerId();
		var data = new WorkerData( _currentWorkerId, param );
		_workerDataList.Add( data );

		return GetWorkerKeyPrefix() + _currentWorkerId;
	}
	public void WorkNextWorker()
	{
		if( 0 < _container.canUseCount )
		{
			var data = _workerDataList.Find( w => w.instance == null );
			if( data != null ) 
			{
				var workerObj = _container.GetPoolObject();
				data.Work( workerObj.GetComponent<RenderBase>() );
			}
		}
	}
	public bool CancelRender( string workerKey )
	{
		var prefix = GetWorkerKeyPrefix();
		// Any key that contains this container's prefix is reported as handled, even when no entry
		// matches it. The id is the text after the prefix: with prefix "Icon" the key "Icon_7"
		// gives 7. A suffix that is not an integer makes int.Parse throw.
		if( !workerKey.Contains( prefix ) ) 
		{
			return false;
		}
		var index = prefix.Length;
		var param = workerKey.Substring( index, workerKey.Length - index);
		var workerId = int.Parse( param );
		var data = _workerDataList.Find( w => w.id == workerId );

		if( data != null )
		{
			// A running entry is only told to cancel. It leaves the list later, when ReleaseWorker
			// is called with its instance.
			if( data.instance != null )
			{
				data.instance.CancelRender();
			}
			else
			{
				_workerDataList.Remove(data);
			}
		}
		return true;
	}
	public void ReleaseWorker( RenderBase worker )
	{
		_workerDataList.RemoveAll( w => w.instance == worker );
		_container.SetPoolingObject( worker.gameObject );

		WorkNextWorker();
	}
	#endregion
}
