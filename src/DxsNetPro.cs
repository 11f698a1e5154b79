using System.Collections.Generic;

/// <summary>
/// One ranking row from the server: seven texts and five numbers.
/// </summary>
public class DxsNetPro
{
	public string sdata1;
	public string sdata2;
	public string sdata3;
	public string sdata4;
	public string sdata5;
	public string sdata6;
	public string sdata7;
	public int data1;
	public int data2;
	public int data3;
	public int data4;
	public int data5;
}

/// <summary>
/// The ranking page last read from the server.
/// </summary>
public class DxsNetProList
{
	public static List<DxsNetPro> list_paihangbang = new List<DxsNetPro>();
}
