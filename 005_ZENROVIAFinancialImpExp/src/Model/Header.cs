/*
 * Describes the HEADER element of an exchange file: who produced it, for which units, which data
 * versions and when. CreatTime holds the timestamp in memory, while XMLCreatTime converts it to
 * and from the TIME text, so only that string is serialized.
 */
using ZENROVIA.Financial.Model;
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
	[XmlRoot("HEADER")]
	public class Header
	{
		public const string VERSION = "1.1-1.6.5-3";

		private DateTime creatTime;

		private string expType;

		private string reportUnitId;

		private string receiveUnitId;

		private string deptBaseDataVer;

		private string commBaseDataVer;

		private string user;

		private string version;

		private string system;

		private string serviceType;

		[XmlElement(ElementName = "VERSION", IsNullable = true)]
		public string Version
		{
			get
			{
				return this.version;
			}
			set
			{
				this.version = value;
			}
		}

		[XmlIgnore]
		public DateTime CreatTime
		{
			get
			{
				return this.creatTime;
			}
			set
			{
				// Rebuilds the value from its parts to drop fractions of a second, so 10:15:30.750
				// becomes 10:15:30 and a round trip through TIME loses nothing. The Kind becomes
				// Unspecified.
				this.creatTime = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
			}
		}

		[XmlElement(ElementName = "TIME")]
		public string XMLCreatTime
		{
			get
			{
				return this.CreatTime.ToString("yyyy-MM-dd HH:mm:ss");
			}
			set
			{
				// DateTime.Parse uses the current culture. Text it cannot read throws a
				// FormatException, which stops deserialization.
				this.CreatTime = new DateTime?(DateTime.Parse(value)).Value;
			}
		}

		[XmlElement(ElementName = "USER", IsNullable = true)]
		public string User
		{
			get
			{
				return this.user;
			}
			set
			{
				this.user = value;
			}
		}

		[XmlElement(ElementName = "REPORT_UNIT_ID", IsNullable = true)]
		public string ReportUnitId
		{
			get
			{
				return this.reportUnitId;
			}
			set
			{
				this.reportUnitId = value;
			}
		}

		/// <summary>
		/// Serialized as ACCEPT_UNIT_ID, not under a name matching the property.
		/// </summary>
		[XmlElement(ElementName = "ACCEPT_UNIT_ID", IsNullable = true)]
		public string ReceiveUnitId
		{
			get
			{
				return this.receiveUnitId;
			}
			set
			{
				this.receiveUnitId = value;
			}
		}

		[XmlElement(ElementName = "DEPT_BASE_DATA_VER", IsNullable = true)]
		public string DeptBaseDataVer
		{
			get
			{
				return this.deptBaseDataVer;
			}
			set
			{
				this.deptBaseDataVer = value;
			}
		}

		[XmlElement(ElementName = "COMM_BASE_DATA_VER", IsNullable = true)]
		public string CommBaseDataVer
		{
			get
			{
				return this.commBaseDataVer;
			}
			set
			{
				this.commBaseDataVer = value;
			}
		}

		[XmlElement(ElementName = "SYSTEM", IsNullable = true)]
		public string System
		{
			get
			{
				return this.system;
			}
			set
			{
				this.system = value;
			}
		}

		[XmlElement(ElementName = "TYPE", IsNullable = true)]
		public string ExpType
		{
			get
			{
				return this.expType;
			}
			set
			{
				this.expType = value;
			}
		}

		[XmlElement(ElementName = "SERVICE_TYPE", IsNullable = true)]
		public string ServiceType
		{
			get
			{
				return this.serviceType;
			}
			set
			{
				this.serviceType = value;
			}
		}

		public Header()
		{
		}

		/// <summary>
		/// Fills in a header for a new export. CreatTime is today at midnight because .Date drops
		/// the time of day. Receive unit, type, service type and base data versions stay null and
		/// are written as nil elements. A null user or purUnit throws.
		/// </summary>
		public Header(UsersModel user, PurchaseUnitModel purUnit, string dataSource)
		{
			this.Version = "1.1-1.6.5-3";
			this.CreatTime = DateTime.Now.Date;
			this.ReportUnitId = purUnit.PurUnitId;
			this.User = user.OperatorCode;
			this.System = dataSource;
		}
	}
}
