using System;

namespace ixnotia.Util {
	/// <summary>
	/// 模型对应的表名
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class TableAttribute : Attribute
	{
		/// <summary>
		/// With AllowMultiple left false, a class can carry only one table name.
		/// </summary>
		public string Name { get; }
		public TableAttribute(string name) { Name = name; }
	}

	/// <summary>
	/// 模型的主键字段
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class PrimaryKeyAttribute : Attribute
	{
		public string Name { get; }
		public PrimaryKeyAttribute(string name) { Name = name; }
	}

	/// <summary>
	/// 属性来源的表名
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ComeFromAttribute : Attribute
	{
		public string Name { get; }
		public ComeFromAttribute(string name) { Name = name; }
	}

	/// <summary>
	/// 字段字符数上限
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class CharsCountLimitAttribute : Attribute
	{
		/// <summary>
		/// The count is stored as given; zero or negative values are not rejected here.
		/// </summary>
		public int Count { get; }
		public CharsCountLimitAttribute(int count) { Count = count; }
	}
}
