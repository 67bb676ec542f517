using System.Text;

using Gma.QrCodeNet.Encoding.Helpers;
using Gma.QrCodeNet.Encoding.Versions;

namespace Gma.QrCodeNet.Encoding.Windows.Render
{
	#region Enums

	public enum EpsModuleDrawingTechnique
	{
		Squares,
		Image
	}
	#endregion
}
