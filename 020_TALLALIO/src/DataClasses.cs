/*
 * Plain data carriers for user parameter descriptors, a vendor and name pair, and endpoint change
 * notifications, plus a state-change object that bundles configuration and parameter change
 * arrays. USER_PARAM_INFO is the only type with public setters. The other types are filled through
 * internal constructors or internal fields, so only code in this assembly can set them and outside
 * callers see read-only getters. Getters return the stored arrays themselves, so a caller holding
 * Data or a change array shares it with the object.
 */
using System;
using System.Runtime.InteropServices;

namespace TALLALIO
{
	public sealed class USER_PARAM_INFO
	{
		/// <summary>
		/// The constructor is internal, so instances come only from this assembly; after that, the
		/// public setters let any holder change each field on its own.
		/// </summary>
		internal USER_PARAM_INFO(int userParamId, int compId, int paramId, SEAPOCOMAPI_UserParamFlags flags)
		{
			this._userParamId = userParamId;
			this._compId = compId;
			this._paramId = paramId;
			this._flags = flags;
		}

		public int userParamId
		{
			get
			{
				return this._userParamId;
			}
			set
			{
				this._userParamId = value;
			}
		}

		public int compId
		{
			get
			{
				return this._compId;
			}
			set
			{
				this._compId = value;
			}
		}

		public int paramId
		{
			get
			{
				return this._paramId;
			}
			set
			{
				this._paramId = value;
			}
		}

		public SEAPOCOMAPI_UserParamFlags flags
		{
			get
			{
				return this._flags;
			}
			set
			{
				this._flags = value;
			}
		}

		private int _userParamId;

		private int _compId;

		private int _paramId;

		private SEAPOCOMAPI_UserParamFlags _flags;
	}

	public sealed class BROWSER_INFO
	{
		internal BROWSER_INFO(string Vendor, string Name)
		{
			this._Vendor = Vendor;
			this._Name = Name;
		}

		public string Vendor
		{
			get
			{
				return this._Vendor;
			}
		}

		public string Name
		{
			get
			{
				return this._Name;
			}
		}

		internal string _Vendor;

		internal string _Name;
	}


	/// <summary>
	/// No constructor is declared, so both fields keep their type defaults until assembly code
	/// assigns the internal fields.
	/// </summary>
	public sealed class SEAPOENDPOINT_PARAM_INFO
	{
		public Guid SourceId
		{
			get
			{
				return this.sourceId;
			}
		}

		public ulong ParamTime
		{
			get
			{
				return this.paramTime;
			}
		}

		internal Guid sourceId;

		internal ulong paramTime;
	}

	public sealed class SEAPOENDPOINT_CONFIG_CHANGE
	{
		public string ConfigName
		{
			get
			{
				return this.configName;
			}
		}

		public byte[] Data
		{
			get
			{
				return this.data;
			}
		}

		internal string configName;

		internal byte[] data;
	}

	public sealed class SEAPOENDPOINT_PARAM_CHANGE
	{
		public int CompId
		{
			get
			{
				return this.compId;
			}
		}

		public int ParamId
		{
			get
			{
				return this.paramId;
			}
		}

		public byte[] Data
		{
			get
			{
				return this.data;
			}
		}

		public Guid SourceId
		{
			get
			{
				return this.sourceId;
			}
		}

		public bool IsTransient
		{
			// The returned bool is marshalled as a single byte when this getter is called across
			// an interop boundary.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.isTransient;
			}
		}

		public ulong ParamTime
		{
			get
			{
				return this.paramTime;
			}
		}

		internal int compId;

		internal int paramId;

		internal byte[] data;

		internal Guid sourceId;

		internal bool isTransient;

		internal ulong paramTime;

		/// <summary>
		/// userParamId and userParamValue have no public getters, so they can be read only within
		/// this assembly.
		/// </summary>
		internal int userParamId;

		internal float userParamValue;
	}

	public sealed class SEAPOENDPOINT_DATA_CHANGE
	{
		public int CompId
		{
			get
			{
				return this.compId;
			}
		}

		public int DataId
		{
			get
			{
				return this.dataId;
			}
		}

		public byte[] Data
		{
			get
			{
				return this.data;
			}
		}

		internal int compId;

		internal int dataId;

		internal byte[] data;
	}

	public sealed class SEAPOENDPOINT_STATE_CHANGE
	{
		public SEAPOENDPOINT_CONFIG_CHANGE[] ConfigChanges
		{
			get
			{
				return this.configChanges;
			}
		}

		public SEAPOENDPOINT_PARAM_CHANGE[] ParamChanges
		{
			get
			{
				return this.paramChanges;
			}
		}

		/// <summary>
		/// Both arrays are stored as passed, including null, and the getters return these same
		/// array instances.
		/// </summary>
		internal SEAPOENDPOINT_STATE_CHANGE(SEAPOENDPOINT_CONFIG_CHANGE[] configChanges, SEAPOENDPOINT_PARAM_CHANGE[] paramChanges)
		{
			this.configChanges = configChanges;
			this.paramChanges = paramChanges;
		}

		internal SEAPOENDPOINT_CONFIG_CHANGE[] configChanges;

		internal SEAPOENDPOINT_PARAM_CHANGE[] paramChanges;
	}
}
