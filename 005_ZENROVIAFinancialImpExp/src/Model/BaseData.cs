/*
 * Carries reference data sets for exchange: update records, directory types, item directories and
 * configuration, control points, item elements and their parameters, social agencies, purchase
 * units and system parameters. Each list property maps to an XML wrapper element with one child
 * per item. Unlike the other containers, this class has no constructor, so every list starts as
 * null and must be assigned before items are added.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
	public class BaseData
	{
		private List<BasicDataUpdatesModel> basicDataUpdatesModelList;

		private List<DirectoryTypeModel> directoryTypeModelList;

		private List<ItmeDirModel> itmeDirModelList;

		private List<ControlPointModel> controlPointModelList;

		private List<ItmeConfigModel> itmeConfigModelList;

		private List<ItemConfigDetailModel> itemConfigDetailModelList;

		private List<ItemElementModel> itemElementModelList;

		private List<ItemElementParameterModel> itemElementParameterModelList;

		private List<SocialAgencyModel> socialAgencyModelList;

		private List<PurchaseUnitModel> purchaseUnitModelList;

		private List<SysConfigParmModel> sysConfigParmList;

		/// <summary>
		/// A null list produces no wrapper element when written, so the XML holds only the sets
		/// that were assigned.
		/// </summary>
		[XmlArrayItem("BASIC_DATA_UPDATES"), XmlArray("BASIC_DATA_UPDATES_SET")]
		public List<BasicDataUpdatesModel> BasicDataUpdatesModelList
		{
			get
			{
				return this.basicDataUpdatesModelList;
			}
			set
			{
				this.basicDataUpdatesModelList = value;
			}
		}

		[XmlArrayItem("DIRECTORY_TYPE"), XmlArray("DIRECTORY_TYPE_SET")]
		public List<DirectoryTypeModel> DirectoryTypeModelList
		{
			get
			{
				return this.directoryTypeModelList;
			}
			set
			{
				this.directoryTypeModelList = value;
			}
		}

		/// <summary>
		/// The element names are spelled ITME_DIR_SET and ITME_DIR. Changing that spelling stops
		/// existing files from reading back, because unmatched elements are skipped and the list
		/// stays null.
		/// </summary>
		[XmlArray("ITME_DIR_SET"), XmlArrayItem("ITME_DIR")]
		public List<ItmeDirModel> ItmeDirModelList
		{
			get
			{
				return this.itmeDirModelList;
			}
			set
			{
				this.itmeDirModelList = value;
			}
		}

		[XmlArray("CONTROL_POINT_SET"), XmlArrayItem("CONTROL_POINT")]
		public List<ControlPointModel> ControlPointModelList
		{
			get
			{
				return this.controlPointModelList;
			}
			set
			{
				this.controlPointModelList = value;
			}
		}

		/// <summary>
		/// ITME_CONFIG is spelled with ITME, while ITEM_CONFIG_DETAIL below uses ITEM. Both must
		/// stay exactly as written to match existing files.
		/// </summary>
		[XmlArray("ITME_CONFIG_SET"), XmlArrayItem("ITME_CONFIG")]
		public List<ItmeConfigModel> ItmeConfigModelList
		{
			get
			{
				return this.itmeConfigModelList;
			}
			set
			{
				this.itmeConfigModelList = value;
			}
		}

		[XmlArray("ITEM_CONFIG_DETAIL_SET"), XmlArrayItem("ITEM_CONFIG_DETAIL")]
		public List<ItemConfigDetailModel> ItemConfigDetailModelList
		{
			get
			{
				return this.itemConfigDetailModelList;
			}
			set
			{
				this.itemConfigDetailModelList = value;
			}
		}

		[XmlArrayItem("ITEM_ELEMENT"), XmlArray("ITEM_ELEMENT_SET")]
		public List<ItemElementModel> ItemElementModelList
		{
			get
			{
				return this.itemElementModelList;
			}
			set
			{
				this.itemElementModelList = value;
			}
		}

		[XmlArrayItem("ITEM_ELEMENT_PARAMETER"), XmlArray("ITEM_ELEMENT_PARAMETER_SET")]
		public List<ItemElementParameterModel> ItemElementParameterModelList
		{
			get
			{
				return this.itemElementParameterModelList;
			}
			set
			{
				this.itemElementParameterModelList = value;
			}
		}

		[XmlArrayItem("SOCIAL_AGENCY"), XmlArray("SOCIAL_AGENCY_SET")]
		public List<SocialAgencyModel> SocialAgencyModelList
		{
			get
			{
				return this.socialAgencyModelList;
			}
			set
			{
				this.socialAgencyModelList = value;
			}
		}

		[XmlArray("PURCHASE_UNIT_SET"), XmlArrayItem("PURCHASE_UNIT")]
		public List<PurchaseUnitModel> PurchaseUnitModelList
		{
			get
			{
				return this.purchaseUnitModelList;
			}
			set
			{
				this.purchaseUnitModelList = value;
			}
		}

		[XmlArray("SYS_CONFIG_PARM_SET"), XmlArrayItem("SYS_CONFIG_PARM")]
		public List<SysConfigParmModel> SysConfigParmList
		{
			get
			{
				return this.sysConfigParmList;
			}
			set
			{
				this.sysConfigParmList = value;
			}
		}
	}
}
