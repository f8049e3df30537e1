using System.Drawing;

namespace zaltelor.Properties
{
	//	Images of the forms. The art did not ship: each is a blank placeholder of its size.
	internal static class Resources
	{
		internal static Bitmap arrow_up_blue
		{
			get { return new Bitmap(16, 16); }
		}
	}
}
