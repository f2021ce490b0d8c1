/*
 * Item sort-key accessors: one text key, one DateTime key, and int keys for price, amount, grade,
 * experience and each stat.
 */
using System;

namespace Cyvarix
{
    public interface SortItemDataEntity
    {
        string GetSortName();
        int GetSortPrice();
        int GetSortAmount();
        int GetSortShot();
        int GetSortPass();
        int GetSortDribble();
        int GetSortDefense();
        int GetSortMental();
        int GetSortStamina();
        int GetSortGrade();
        int GetSortExperiencePoint();
        DateTime GetSortDate();
    }
}
