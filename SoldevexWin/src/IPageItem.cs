namespace Soldevex.Win
{
    /// <summary>
    /// Marks a page that shows one item.
    /// </summary>
    public interface IPageItem
    {
    }
}
