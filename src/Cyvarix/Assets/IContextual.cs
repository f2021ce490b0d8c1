/*
 * Pairs a class-typed value with an asset-loading context.
 */
namespace Cyvarix.Assets
{
    internal interface IContextual<T> where T : class
    {
        Beltelio.Assets.IContext Context { get; }
        T Value { get; }
    }
}
