/// <summary>
/// Record passed between Lua and C#: one long, five shorts and six texts.
/// </summary>
public struct Public_Data_3
{
	public long theData1;
	public short theData2;
	public short theData3;
	public short theData4;
	public short theData5;
	public short theData6;
	public string theStrData1;
	public string theStrData2;
	public string theStrData3;
	public string theStrData4;
	public string theStrData5;
	public string theStrData6;
}
