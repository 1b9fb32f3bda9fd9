namespace alvonor
{
	/// <summary>
	/// Numbering starts at 1, so the default value 0 is not a named member and marks an unset
	/// engine. The later members count on by one: MySqlDb is 2 and SQLite is 3.
	/// </summary>
	public enum EDataBaseType
	{
		SqlServerDb = 1,
		MySqlDb,
		SQLite
	}

	/// <summary>
	/// The values run 1 to 4, so 0 means unclassified. Inserting a member in the middle shifts the
	/// numbers of those after it.
	/// </summary>
	public enum EDataExistType
	{
		ExistAndEffective = 1,
		ExistButLogicDeleted,
		NotExist,
		ExistValidData_ExistDeletedData,
		NotExistAnyData = NotExist, ExistValidData = ExistAndEffective, ExistDeletedData = ExistButLogicDeleted
	}

	/// <summary>
	/// AllData is 1, ValidData is 2 and LogicDeletedData is 3. Stored or compared numbers depend on
	/// this order.
	/// </summary>
	public enum EDataQueryType
	{
		AllData = 1,
		ValidData,
		LogicDeletedData,
		Data_Query_Product,
		DeletedData = LogicDeletedData
	}

	/// <summary>
	/// LogicalDelete is 1 and RealDelete is 2, and a default of 0 matches neither.
	/// </summary>
	public enum EDeleteType
	{
		LogicalDelete = 1,
		RealDelete,
		PhysicalDelete = RealDelete
	}

	/// <summary>
	/// ReturnLastId is 2, and 0 is not a defined choice.
	/// </summary>
	public enum ERetunType
	{
		ReturnNormal = 1,
		ReturnLastId,
		ReturnAutoInc = ReturnLastId
	}

	/// <summary>
	/// The members run from 1 for add to 4 for search. Reordering them renumbers every member after
	/// the change.
	/// </summary>
	public enum ESQLOperType
	{
		eSQLOperTypeAdd = 1,
		eSQLOperTypeUpdate,
		eSQLOperTypeDelete,
		eSQLOperTypeSearch
	}
}
