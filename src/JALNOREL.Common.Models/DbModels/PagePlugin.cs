/*
 * A plugin placed on a page and found by PageId; its generated Id is what PagePluginProperty rows
 * use as PagePluginId.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    public class PagePlugin
    {
        public int Id { get; set; }
        public int PageId { get; set; }
        public bool IsVisible { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreatedBy { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UpdatedBy { get; set; }
        public int OutputCacheDuration { get; set; }
        public bool IsOutputCacheParametrized { get; set; }
    }
}
