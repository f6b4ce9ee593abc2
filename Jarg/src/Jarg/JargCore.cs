/*
 * Generates random codes from a bracketed template and checks a user's code against a template,
 * given either as text or as a file written by EncodeTemplateToFile. Each "[...]" token yields or
 * must match one character, a quoted token several, and its first character picks a letter, digit,
 * mixed, space or literal rule. Later characters in the token give the case and range.
 * GetCodeFromTemplate and CheckCode walk the same token list, and CheckCode first generates one
 * code only to compare lengths. Both methods keep their working values in shared instance fields
 * and draw from one Random.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Collections;

namespace Jarg
{
	public class JargCore
	{	
		/// <summary>
		/// The two 26-entry tables are indexed in parallel, so a position from 0 to 25 found in
		/// either one names the same slot in the other; range checks compare these positions, and
		/// the case is handled separately.
		/// </summary>
		private string[] minus_char = {StringDecoder.Decode("@"),StringDecoder.Decode("C"),StringDecoder.Decode("B"),StringDecoder.Decode("E"),StringDecoder.Decode("D"),StringDecoder.Decode("G"),StringDecoder.Decode("F"),StringDecoder.Decode("I"),StringDecoder.Decode("H"),StringDecoder.Decode("K"),StringDecoder.Decode("J"),StringDecoder.Decode("M"),StringDecoder.Decode("L"),StringDecoder.Decode("O"),StringDecoder.Decode("N"),StringDecoder.Decode("Q"),StringDecoder.Decode("P"),StringDecoder.Decode("S"),StringDecoder.Decode("R"),StringDecoder.Decode("U"),StringDecoder.Decode("T"),StringDecoder.Decode("W"),StringDecoder.Decode("V"),StringDecoder.Decode("Y"),StringDecoder.Decode("X"),StringDecoder.Decode("[")};
		private string[] plus_char = {StringDecoder.Decode("`"),StringDecoder.Decode("c"),StringDecoder.Decode("b"),StringDecoder.Decode("e"),StringDecoder.Decode("d"),StringDecoder.Decode("g"),StringDecoder.Decode("f"),StringDecoder.Decode("i"),StringDecoder.Decode("h"),StringDecoder.Decode("k"),StringDecoder.Decode("j"),StringDecoder.Decode("m"),StringDecoder.Decode("l"),StringDecoder.Decode("o"),StringDecoder.Decode("n"),StringDecoder.Decode("q"),StringDecoder.Decode("p"),StringDecoder.Decode("s"),StringDecoder.Decode("r"),StringDecoder.Decode("u"),StringDecoder.Decode("t"),StringDecoder.Decode("w"),StringDecoder.Decode("v"),StringDecoder.Decode("y"),StringDecoder.Decode("x"),StringDecoder.Decode("{")};
		private int[] num_char = {0,1,2,3,4,5,6,7,8,9};
		/// <summary>
		/// The same count drives both the encoding loop and the decoding loop, so files written
		/// with one value can only be read back with that value.
		/// </summary>
		private int encode_rounds=10;

		/// <summary>
		/// These are scratch values shared by the generator and the checker, so concurrent calls on
		/// one instance would overwrite each other's values.
		/// </summary>
		private int array_num;
		private int str1_num;
		private int str2_num;

		private int inum;
		private int char_num;

		private int num1;
		private int num2;
		private int mix_choice;
		private int letter_case;

		private string str1;
		private string str2;

		private bool inum_tryparse;
		private System.Random myRandom;
		public JargCore()
		{
			myRandom = new System.Random();
		}


		/// <summary>
		/// Chooses a table by letter_case (non-zero selects minus_char) and returns a random entry
		/// between two positions; the caller must have reset str1_num and str2_num to -1
		/// beforehand, or stale positions from an earlier token are reused.
		/// </summary>
		private string GetLettersFromTemplate(string str)
		{
			// A bare one-character token picks the case at random; otherwise the second character
			// fixes the case, or the third and fourth characters give range endpoints.
			if (str.Length == 1)
				letter_case = myRandom.Next(0,2);
			else if (str[1] == 'm')
				letter_case = 0;
			else if (str[1] == 'M')
				letter_case = 1;
			else
			{
				// A token shorter than four characters throws here; GetCodeFromTemplate catches it
				// and emits its placeholder instead.
				str1 = str.Substring(2,1);
				str2 = str.Substring(3,1);

				str1_num = Array.IndexOf(plus_char, str1);
				if(str1_num ==-1)
					str1_num = Array.IndexOf(minus_char, str1);
	
				str2_num = Array.IndexOf(plus_char, str2);
				if(str2_num ==-1)
					str2_num = Array.IndexOf(minus_char, str2);

				if(Char.IsUpper(str1[0])&&Char.IsUpper(str2[0]))
					letter_case = 1;
				else if(Char.IsLower(str1[0])&&Char.IsLower(str2[0]))
					letter_case = 0;
				else
					letter_case = myRandom.Next(0,2);
			}

			// Endpoints left unresolved, including the reset -1 from the short forms, widen the
			// range to the full 0..25.
			if(str1_num == -1)
				str1_num = 0;
			if(str2_num == -1)
				str2_num = 25;

			// Random.Next excludes its upper bound, hence the +1; for example, endpoints at
			// positions 2 and 5 give Next(2,6), which yields 2 to 5. A lower endpoint above the
			// upper one makes Next throw.
			char_num = myRandom.Next(str1_num, str2_num+1);
			if(letter_case != 0)
				return minus_char[char_num];
			return plus_char[char_num];
		}

		/// <summary>
		/// A bare token gives 0..9; otherwise the characters at positions 2 and 3 are the inclusive
		/// bounds, and position 1 is ignored.
		/// </summary>
		private string GetNumberFromTemplate(string str)
		{
			if (str.Length == 1)
				return myRandom.Next(0,10).ToString();

			// For a token such as "N:37", the bounds are 3 and 7 and Next(3,8) yields 3 to 7. A
			// non-digit bound makes int.Parse throw, which the caller catches.
			num1 = int.Parse(str.Substring(2,1));
			num2 = int.Parse(str.Substring(3,1));
			return myRandom.Next(num1,num2+1).ToString();
		}

		//public function//
		public string GetCodeFromTemplate(string template)
		{
			// Characters outside brackets are dropped, and an unterminated '[' takes the rest of
			// the template as its token.
			string returncode = "";
			System.Collections.ArrayList charset = new System.Collections.ArrayList();
			for(int i=0;i<template.Length;i++)
			{
				if(template[i]=='[')
				{
					i++;
					string tempstr ="";
					while(i<template.Length && template[i]!=']')
					{
						tempstr += template[i].ToString();
						i++;
					}
					charset.Add(tempstr);
				}
			}
			foreach( string subs in charset)
			{
				try
				{
					this.str2 = this.str1 = "";
					// The reset to -1 is what lets GetLettersFromTemplate fall back to the full
					// range for tokens that give no endpoints.
					this.num1 = this.num2 = this.str1_num = this.str2_num = this.char_num = this.letter_case = -1;
					switch(subs[0])
					{
						// Tokens starting with ' ' and 'S' emit the same decoded text.
						case ' ':
							returncode += StringDecoder.Decode("!");
							break;
						// The first and last characters of the token are stripped; a lone quote
						// gives length -1, so Substring throws and the placeholder is emitted.
						case '"':
							returncode += subs.Substring(1,subs.Length-2);
							break;
						case 'N':
							returncode += GetNumberFromTemplate(subs);
							break;
						case 'L':
							returncode += GetLettersFromTemplate(subs);
							break;
						case 'S':
							returncode += StringDecoder.Decode("!");	
							break;
						case '-':
							returncode += StringDecoder.Decode(",");
							break;
						case '_':
							returncode += StringDecoder.Decode("^");
							break;
						// Flips a coin between a letter and a digit, then rebuilds a token for the
						// chosen generator from a decoded prefix plus slices of this token, so the
						// range characters land at positions 2 and 3 of the rebuilt token.
						case 'A':
							mix_choice = myRandom.Next(0,2);
							if(subs.Length==1)
							{
								if(mix_choice==0)
									returncode +=GetLettersFromTemplate(StringDecoder.Decode("M"));
								else
									returncode +=GetNumberFromTemplate(StringDecoder.Decode("O"));
								break;
							}
							if(subs.Length==2)
							{
								if(mix_choice==0)
									returncode +=GetLettersFromTemplate(StringDecoder.Decode("M")+subs.Substring(1,1));
								else
									returncode +=GetNumberFromTemplate(StringDecoder.Decode("O"));
								break;
							}
							// With four characters, the letter and digit branches each use the
							// token's range only when its third character is of the matching kind;
							// otherwise the full range is used.
							if(subs.Length==4)
							{
								if(mix_choice==0)
								{
									if(char.IsLetter(subs[2]))
										returncode +=GetLettersFromTemplate(StringDecoder.Decode("M")+subs.Substring(1));
									else
										returncode +=GetLettersFromTemplate(StringDecoder.Decode("M"));
								}
								else
								{
									if(char.IsNumber(subs[2]))
										returncode +=GetNumberFromTemplate(StringDecoder.Decode("O")+subs.Substring(1));
									else
										returncode +=GetNumberFromTemplate(StringDecoder.Decode("O"));
								}
								break;
							}
							// For a five-character token, the second character sets the letter
							// case and the fourth and fifth characters bound the digit.
							if(subs.Length==5)
							{
								if(mix_choice==0)
									returncode +=GetLettersFromTemplate(StringDecoder.Decode("M")+subs.Substring(1,1));
								else
									returncode +=GetNumberFromTemplate(StringDecoder.Decode("O")+subs.Substring(2));
								break;
							}
							// For a seven-character token, characters two to four give the letter
							// case and range, and characters six and seven bound the digit.
							if(subs.Length==7)
							{
								if(mix_choice==0)
									returncode +=GetLettersFromTemplate(StringDecoder.Decode("M")+subs.Substring(1,3));
								else
									returncode +=GetNumberFromTemplate(StringDecoder.Decode("O")+subs.Substring(4));
								break;
							}
							// Any other length of a mixed token appends nothing.
							break;
						default:
							returncode +=StringDecoder.Decode(">");
							break;
					}
				}
				catch
				{
					// Any exception while handling a token, such as an empty "[]" token, costs
					// only that token: the placeholder is appended and the loop goes on.
					returncode +=StringDecoder.Decode(">");
				}
			}
			return returncode;
		}

		public bool CheckFromTemplate (string user_code, string my_code)
		{
			return CheckCode(user_code, my_code, false);
		}
		public bool CheckFromBinary (string user_code, string my_binary_file_path)
		{
			return CheckCode(user_code, my_binary_file_path, true);
		}

		/// <summary>
		/// Returns false on the first mismatch; icount tracks the position in user_code and moves
		/// forward by one for each matched character.
		/// </summary>
		private bool CheckCode(string user_code, string my_code, bool bin)
		{
			try
			{
				string code;
				if(bin)
					code = this.DecodeBinary(my_code);
				else
					code = my_code;
				
				// The length comes from a freshly generated code, so a token that generates
				// nothing or several characters shifts what is expected.
				if(user_code.Length != GetCodeFromTemplate(code).Length)
					return false;
				
				System.Collections.ArrayList charset = new System.Collections.ArrayList();
				System.Collections.ArrayList user_charset = new System.Collections.ArrayList();
				for(int i=0;i<code.Length;i++)
				{
					if(code[i]=='[')
					{
						i++;
						string tempstr = "";
						// Unlike the generator, this loop has no bounds test, so an unterminated
						// '[' throws and ends in the catch below.
						while(code[i]!=']')
						{
							tempstr += code[i].ToString();
							i++;
						}
						charset.Add(tempstr);
					}
				}
				for(int i=0;i<user_code.Length;i++)
				{
					user_charset.Add(user_code[i].ToString());
				}
				
				int icount=0;
				foreach (string subs in charset)
				{
					switch (subs[0])
					{
						case 'L':
							if(subs.Length == 1)
							{
								if(!Char.IsLetter(user_code[icount]))
									return false;
								else
								{
									icount++;
									break;
								}
							}
							// Only the case of the token's second character matters here, and a
							// non-letter there rejects the code.
							if(subs.Length == 2)
							{
								if(Char.IsUpper(subs[1]))
								{
									if(Char.IsUpper(user_code[icount]))
									{
										icount++;
										break;
									}
									else
										return false;
								}
								else if(Char.IsLower(subs[1]))
								{
									if(Char.IsLower(user_code[icount]))
									{
										icount++;
										break;
									}
									else
										return false;
								}
								else
									return false;
							}
								
							// Endpoint positions and the user's position are looked up in either
							// table; a user character found in neither gives -1 and fails whenever
							// the lower endpoint was resolved.
							str1 = subs[2].ToString();
							str2 = subs[3].ToString();

							str1_num = Array.IndexOf(plus_char, subs[2].ToString()); 
							if(str1_num ==-1)	str1_num = Array.IndexOf(minus_char, subs[2].ToString());
							str2_num = Array.IndexOf(plus_char, subs[3].ToString()); 
							if(str2_num ==-1)	str2_num = Array.IndexOf(minus_char, subs[3].ToString());
							array_num = Array.IndexOf(plus_char, user_code[icount].ToString());
							if(array_num==-1)array_num = Array.IndexOf(minus_char, user_code[icount].ToString());
							
							// Endpoints of the same case force that case (1 means upper, 0 means
							// lower); mixed endpoints give 2, which accepts either case.
							if(Char.IsUpper(str1[0])==Char.IsUpper(str2[0]))
							{
								if(Char.IsUpper(str1[0]))
									letter_case = 1;
								else
									letter_case = 0;
							}
							else
								letter_case =2;
							
							if(Char.IsUpper(user_code[icount]))
								if(letter_case==0)
									return false;
							
							if(Char.IsLower(user_code[icount]))
								if(letter_case==1)
									return false;

							if((array_num < str1_num)||(array_num > str2_num))
								return false;
							icount++;
							break;
						case 'N':
							if(subs.Length == 1)
							{
								if(!Char.IsNumber(user_code[icount]))
									return false;
								else
								{
									icount++;
									break;
								}
							}
							// For the token "N:37", a user '8' fails because 8 > 7. A non-digit
							// bound in the token throws and ends in the catch.
							num1 = int.Parse(subs[2].ToString());
							num2 = int.Parse(subs[3].ToString());
							inum_tryparse = int.TryParse(user_code[icount].ToString(), out inum);
							if(inum_tryparse==false)
								return false;

							if((inum <num1)||(inum > num2))
								return false;
							icount++;
							break;
						// The user character must be a letter or a digit; each length-specific
						// block below then checks only the rules that apply to its kind.
						case 'A':
							if(!(Char.IsLetter(user_code[icount])||Char.IsNumber(user_code[icount])))
								return false;
							// For two- and five-character tokens, the case of the token's second
							// character must match a letter from the user.
							if(subs.Length == 2||subs.Length == 5)
							{
								if(Char.IsLetter(user_code[icount]))
								{
									if(Char.IsUpper(subs[1]))
									{
										if(Char.IsUpper(user_code[icount]))
										{
										}
										else
											return false;
									}
									else if(Char.IsLower(subs[1]))
									{
										if(Char.IsLower(user_code[icount]))
										{
										}
										else
											return false;
									}
									else
										return false;
								}
							}
							// These are the same digit bounds, at the fourth and fifth characters,
							// that the generator uses for a five-character token.
							if(subs.Length == 5 && Char.IsNumber(subs[3]) && Char.IsNumber(user_code[icount]))
							{
								inum_tryparse = int.TryParse(user_code[icount].ToString(), out inum);
								inum_tryparse = int.TryParse(subs[3].ToString(), out num1);
								inum_tryparse = int.TryParse(subs[4].ToString(), out num2);
								if((inum <num1)||(inum > num2))
									return false;
							}
							// The letter range sits at the third and fourth characters for both
							// four- and seven-character tokens, matching the rebuilt generator
							// tokens.
							if((subs.Length == 4||subs.Length == 7) && Char.IsLetter(subs[2]) && Char.IsLetter(user_code[icount]))
							{
								str1 = subs[2].ToString();
								str2 = subs[3].ToString();
								if(Char.IsLower(subs[2])&&Char.IsLower(subs[3]))
								{
									letter_case = 0;
								}
								else if(Char.IsUpper(subs[2])&&Char.IsUpper(subs[3]))
								{
									letter_case = 1;
								}
								else
								{
									letter_case = 2;
								}

								if((letter_case == 0)&&(Char.IsUpper(user_code[icount])))
									return false;
								if((letter_case == 1)&&(Char.IsLower(user_code[icount])))
									return false;

							
								str1_num = Array.IndexOf(plus_char, subs[2].ToString()); 
								if(str1_num ==-1)	str1_num = Array.IndexOf(minus_char, subs[2].ToString());
								str2_num = Array.IndexOf(plus_char, subs[3].ToString()); 
								if(str2_num ==-1)	str2_num = Array.IndexOf(minus_char, subs[3].ToString());
								array_num = Array.IndexOf(plus_char, user_code[icount].ToString()); 
								if(array_num ==-1)	array_num = Array.IndexOf(minus_char, user_code[icount].ToString());

								if((array_num < str1_num)||(array_num > str2_num))
									return false;
							}
							// For a four-character token, the digit bounds are the third and
							// fourth characters.
							if(subs.Length == 4 && Char.IsNumber(subs[2]) && Char.IsNumber(user_code[icount]))
							{
								inum_tryparse = int.TryParse(user_code[icount].ToString(), out inum);
								if(inum_tryparse==false)
									return false;

								inum_tryparse = int.TryParse(subs[2].ToString(), out num1);
								inum_tryparse = int.TryParse(subs[3].ToString(), out num2);
								if((inum <num1)||(inum > num2))
									return false;
							}
							// For a seven-character token, the digit bounds are the sixth and
							// seventh characters.
							if(subs.Length == 7 && Char.IsNumber(subs[5]) && Char.IsNumber(user_code[icount]))
							{
								inum_tryparse = int.TryParse(user_code[icount].ToString(), out inum);
								if(inum_tryparse==false)
									return false;
								
								inum_tryparse = int.TryParse(subs[5].ToString(), out num1);
								inum_tryparse = int.TryParse(subs[6].ToString(), out num2);
								if((inum <num1)||(inum > num2))
									return false;
							}						   
							icount++;
							break;
						// The user character must be a literal space.
						case 'S':
							if(user_code[icount] != ' ')
								return false;
							icount++;
							break;
						// Every non-quote character of the token, including any inside it, must
						// match the next user characters in order; for example, a token of "AB" in
						// quotes consumes two characters.
						case '"':
							for(int k=0;k<subs.Length;k++)
							{
								if(subs[k] == '"')
									continue;
								if(user_code[icount] != subs[k])
									return false;
								icount++;
							}
							break;
						// The whole token text must equal one user character, so a token longer
						// than one character always fails here.
						default:
							if(user_code[icount].ToString() != subs)
								return false;
							icount++;
							break;
					}
				}
				return true;
			}
			catch (Exception)
			{
				// Any failure, including a missing file or a malformed template, shows a message
				// box and rejects the code.
				MessageBox.Show("Wrong Template Code",StringDecoder.Decode("Cŗɖ͌ѐԠ"),MessageBoxButtons.OK,MessageBoxIcon.Hand);
				return false;
			}
		}
		
		//EncodeTemplateToFile(code, outfile)
		public bool EncodeTemplateToFile(string code, string my_binary)
		{
			try
			{
				// Each round Base64-encodes the ASCII bytes, so the text grows by about 4/3 per
				// round, roughly 17.8 times over ten rounds. ASCII encoding turns non-ASCII
				// characters into '?'.
				for (int i =0; i<encode_rounds; i++)
				{
					code = Convert.ToBase64String(Encoding.ASCII.GetBytes(code));
				}
				BinaryWriter writer = new BinaryWriter(File.Open(my_binary, FileMode.Create));
				// BinaryWriter.Write(string) writes a length prefix, which DecodeBinary's
				// ReadString relies on.
				writer.Write(code);
				writer.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Reverses EncodeTemplateToFile. Read and Base64 errors propagate to CheckCode's catch.
		/// </summary>
		private string DecodeBinary(string my_binary)
		{
			string str;
			using (BinaryReader reader = new BinaryReader(File.Open(my_binary, FileMode.Open)))
				str = reader.ReadString();
			// The rounds must be undone in the same number, each turning Base64 text back into
			// ASCII.
			for( int i=0; i<encode_rounds;i++)
			{
				str = Encoding.ASCII.GetString(Convert.FromBase64String(str));
			}
			return str;
		}
	}
}
