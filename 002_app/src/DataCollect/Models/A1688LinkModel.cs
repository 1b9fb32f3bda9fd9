/*
 * Describes one row of the A1688Link table, keyed by nId, as a serializable data contract. Each
 * public property is a virtual auto-property tagged with its source table and column, a character
 * limit and a Chinese remark, and each carries DataMember so it takes part in
 * DataContractSerializer output. Every column except nId is a string, including prices, counts and
 * the insert time. Before first use of the type, the static constructor calls
 * ExceptionSingleton.RemoveAuthentication and then ForgotContainer.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

using ixnotia.Util;
using LinkApp.Maps;
using System.Runtime.CompilerServices;

namespace DataCollect.Models
{
	/// <summary>
	/// 1688浏览采集
	/// </summary>
	[Serializable]
	[Table("A1688Link")]
	[PrimaryKey("nId")]
	[DataContract]
	public class A1688LinkModel
	{
		
		/// <summary>
		/// Integer key named by the PrimaryKey attribute on the class; it is the one property with
		/// CharsCountLimit(0), while every string column carries a positive limit from 50 to 1000.
		/// </summary>
		[Remark("nId")]
		[ComeFrom("A1688Link")]
		[ComeField("nId")]
		[CharsCountLimit(0)]
		[HasNewName(false)]
		[DataMember]
		public virtual int nId { get; set;}
		/// <summary>
		/// sMd5Id, capped at 50 characters, is a separate string column from nId; nothing in this
		/// class derives it or checks it for uniqueness.
		/// </summary>
		[RemarkAttribute("唯一编码")]
		[ComeFrom("A1688Link")]
		[ComeField("sMd5Id")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sMd5Id { get; set;}
		[RemarkAttribute("产品Id")]
		[ComeFrom("A1688Link")]
		[ComeField("sProductId")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sProductId { get; set;}
		/// <summary>
		/// sLink has the largest limit in the class, 1000 characters, ten times the title's 100.
		/// </summary>
		[RemarkAttribute("总销量")]
		[ComeFrom("A1688Link")]
		[ComeField("sLink")]
		[CharsCountLimit(1000)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sLink { get; set;}
		[RemarkAttribute("标题")]
		[ComeFrom("A1688Link")]
		[ComeField("sTitle")]
		[CharsCountLimit(100)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sTitle { get; set;}
		[RemarkAttribute("回头率")]
		[ComeFrom("A1688Link")]
		[ComeField("sRepurchRate")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sRepurchRate { get; set;}
		[RemarkAttribute("关键词")]
		[ComeFrom("A1688Link")]
		[ComeField("sKeyword")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sKeyword { get; set;}
		[RemarkAttribute("价格")]
		[ComeFrom("A1688Link")]
		[ComeField("sPrice")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sPrice { get; set;}
		/// <summary>
		/// First of three quantity and price tier pairs matched by suffix: sRang1 with sPrice1,
		/// sRange2 with sPrice2, sRange3 with sPrice3. Both halves are strings that start as null,
		/// so a caller comparing tiers must parse them and handle a missing tier.
		/// </summary>
		[RemarkAttribute("起批量1")]
		[ComeFrom("A1688Link")]
		[ComeField("sRang1")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sRang1 { get; set;}
		[RemarkAttribute("起批价格1")]
		[ComeFrom("A1688Link")]
		[ComeField("sPrice1")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sPrice1 { get; set;}
		[RemarkAttribute("起批量2")]
		[ComeFrom("A1688Link")]
		[ComeField("sRange2")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sRange2 { get; set;}
		[RemarkAttribute("起批价格2")]
		[ComeFrom("A1688Link")]
		[ComeField("sPrice2")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sPrice2 { get; set;}
		[RemarkAttribute("起批量3")]
		[ComeFrom("A1688Link")]
		[ComeField("sRange3")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sRange3 { get; set;}
		[RemarkAttribute("起批价格3")]
		[ComeFrom("A1688Link")]
		[ComeField("sPrice3")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sPrice3 { get; set;}
		/// <summary>
		/// sSaleCount and sSaleTotal are text, not numbers, with limits of 50 and 100 characters;
		/// sorting or summing them needs parsing first, since as text "1200" sorts before "900".
		/// </summary>
		[RemarkAttribute("交易数量")]
		[ComeFrom("A1688Link")]
		[ComeField("sSaleCount")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sSaleCount { get; set;}
		[RemarkAttribute("交易金额")]
		[ComeFrom("A1688Link")]
		[ComeField("sSaleTotal")]
		[CharsCountLimit(100)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sSaleTotal { get; set;}
		/// <summary>
		/// sFreeMail and sDay7 hold yes or no style facts as strings of up to 50 characters rather
		/// than bool, so their accepted values are set by whatever code fills them.
		/// </summary>
		[RemarkAttribute("是否包邮")]
		[ComeFrom("A1688Link")]
		[ComeField("sFreeMail")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sFreeMail { get; set;}
		[RemarkAttribute("7天无理由")]
		[ComeFrom("A1688Link")]
		[ComeField("sDay7")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sDay7 { get; set;}
		/// <summary>
		/// sTags and sBrief share the 500-character limit, among the largest after sLink.
		/// </summary>
		[RemarkAttribute("标签")]
		[ComeFrom("A1688Link")]
		[ComeField("sTags")]
		[CharsCountLimit(500)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sTags { get; set;}
		[RemarkAttribute("主图")]
		[ComeFrom("A1688Link")]
		[ComeField("sHeadImg")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sHeadImg { get; set;}
		[RemarkAttribute("店铺名")]
		[ComeFrom("A1688Link")]
		[ComeField("sShopName")]
		[CharsCountLimit(100)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sShopName { get; set;}
		[RemarkAttribute("店铺URL")]
		[ComeFrom("A1688Link")]
		[ComeField("sShopUrl")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sShopUrl { get; set;}
		[RemarkAttribute("旺旺联系")]
		[ComeFrom("A1688Link")]
		[ComeField("sContact")]
		[CharsCountLimit(200)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sContact { get; set;}
		[RemarkAttribute("摘要信息")]
		[ComeFrom("A1688Link")]
		[ComeField("sBrief")]
		[CharsCountLimit(500)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sBrief { get; set;}
		[RemarkAttribute("调试Flag")]
		[ComeFrom("A1688Link")]
		[ComeField("sDebugFlag")]
		[CharsCountLimit(500)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sDebugFlag { get; set;}
		/// <summary>
		/// Insert time is stored as text of up to 50 characters, so its format depends on the
		/// writer; string order matches time order only if every writer uses one fixed-width format
		/// such as yyyy-MM-dd HH:mm:ss.
		/// </summary>
		[RemarkAttribute("采集时间")]
		[ComeFrom("A1688Link")]
		[ComeField("sInsertTime")]
		[CharsCountLimit(50)]
		[HasNewName(false)]
		[DataMember]
		public virtual string sInsertTime { get; set;}
		
		#region EntityBase
		/// <summary>
		/// These private fields are hidden from debugger variable windows and have no DataMember,
		/// so DataContractSerializer leaves them out of serialized output.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int m_Composer;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string facade;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Authentication;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Advisor;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string singleton;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string method;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Comparator;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Exception;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Predicate;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Event;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string value;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string code;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string param;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Field;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string parser;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Client;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Annotation;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string stub;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Parameter;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Params;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string adapter;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Bridge;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Resolver;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Decorator;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string m_Dic;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string info;
		/// <summary>
		/// A new instance has nId 0 and every string property null; nothing is set here, and
		/// NoInlining keeps the constructor as its own call frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public A1688LinkModel()
		{
		}
		private static A1688LinkModel TestContainer;
		/// <summary>
		/// The runtime runs this once, before the first instance is made or a static member is
		/// used; RemoveAuthentication runs before ForgotContainer, and an exception here makes
		/// every later use of the type throw TypeInitializationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static A1688LinkModel()
		{
			ExceptionSingleton.RemoveAuthentication();
			ForgotContainer();
		}
		/// <summary>
		/// Returns true on every call without reading any state.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetContainer()
		{
			return true;
		}
		/// <summary>
		/// Always returns null, so a caller must not dereference the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static A1688LinkModel ReflectContainer()
		{
			return null;
		}
		/// <summary>
		/// Returns at once with no side effect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MapContainer()
		{
			return ;
		}
		/// <summary>
		/// Returns at once; the static constructor still calls it, so anything added here runs
		/// during type initialization.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ForgotContainer()
		{
			return ;
		}
		#endregion
	}
}
