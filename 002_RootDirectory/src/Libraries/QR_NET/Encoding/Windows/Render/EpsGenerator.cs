/*
 * Two ways to draw modules in EPS output: Squares or Image.
 */
using System.Text;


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
