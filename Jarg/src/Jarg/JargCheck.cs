using System.Security.Cryptography;
using System.Windows.Forms;

namespace Jarg
{
	//public tips
	//1. Generate code from using GetCodeFromTemplate(@"template");
	//2. Check same template with user code using CheckFromTemplate(@"user_code", @"template");
	//3. Encode template to binary using EncodeTemplateToFile(@"untemplate",@"outname");
	//4. Check same binary with user code using CheckFromBinary(@"user_code", @"templatebinfile");

	public class JargCheck
	{
		JargCore core = new JargCore();
		public JargCheck()
		{
		}
		public bool CheckFromTemplate(string user_code, string template)
		{
			return core.CheckFromTemplate(user_code, template);
		}
		public bool CheckFromBinary(string user_code, string template)
		{
			return core.CheckFromBinary(user_code, template);
		}
	}
}
