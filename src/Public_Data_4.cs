/// <summary>
/// Record passed between Lua and C#: ten shorts.
/// </summary>
public struct Public_Data_4
{
	public short theData1;
	public short theData2;
	public short theData3;
	public short theData4;
	public short theData5;
	public short theData6;
	public short theData7;
	public short theData8;
	public short theData9;
	public short theData10;
}
