/*
 * Base for the pieces of a timeline entry. The default height is the downward local offset, so y =
 * -30 reports 30. SetParam stores the owning item, and the other hooks do nothing.
 */
using Beltelio.Scene;
using Beltelio.Util;

public abstract class TimelineListItemPartsBase : BaseScript
{
    protected TimelineListItem listItem;

    public virtual int GetHeight()
    {
        return (int)(-transform.localPosition.y);
    }

    public virtual void SetParam(TimelineListItem listItem, TimelineListItem.TimelineListItemParam param)
    {
        this.listItem = listItem;
    }

    public virtual void UpdateParam(TimelineListItem.TimelineListItemParam param)
    {
    }

    public virtual bool PlayAddAnimation(float time)
    {
        return false;
    }

    public virtual void Reposition()
    {
    }
}
