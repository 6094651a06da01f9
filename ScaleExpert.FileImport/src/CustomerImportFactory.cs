/*
 * Declares a class that has only an empty parameterless constructor.
 */
using ScaleExpertCommon.BusinessEntities;

using ScaleExpert.FileImport.Custom;

namespace ScaleExpert.FileImport
{
	public class CustomerImportFactory
	{
		#region .CTOR
		public CustomerImportFactory()
		{

		}
		#endregion CTOR
	}
}
