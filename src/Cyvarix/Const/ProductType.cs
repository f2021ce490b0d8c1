namespace Cyvarix.Const
{
	public enum ProductType
	{
	}
}
