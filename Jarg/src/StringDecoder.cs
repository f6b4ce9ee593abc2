/// <summary>
/// Recovers a string by XORing each character's low byte with its distance from the end and its
/// high byte with its index, then interns it.
/// </summary>
public class StringDecoder
{
	public StringDecoder(){}

	public static string Decode(string value)
	{	
		int length = value.Length;
		char[] chars = new char[length];
		for(int i = 0; i < chars.Length; i++)
		{
			char c = value[i];
			byte low = (byte)(c ^ (length - i));
			byte high = (byte)((c >> 8) ^ i);
			chars[i] = (char)((high << 8) | low);
		}
		string result = new string(chars);
		return string.Intern(result);
	}
}
