/*
 * Describes one plugin placed on a page, with its layout position, controller and action, cache
 * settings, order, visibility and audit fields. The NotMapped members carry runtime data that is
 * not mapped by Entity Framework.
 */
using System;
using System.Collections.Generic;

namespace JALNOREL.Common.Models.ViewModels
{
    public class PagePluginViewModel
    {
        public int Id { get; set; }
        public int PageId { get; set; }
        public int OutputCacheDuration { get; set; }
        public bool IsOutputCacheParametrized { get; set; }
        public string LayoutPositionName { get; set; }
        public string PluginName { get; set; }
        public string Controller { get; set; }
        public string Action { get; set; }
        public bool SkipError { get; set; }
        public double Order { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public bool IsVisible { get; set; }
        public int CreatedBy { get; set; }
        public int UpdateBy { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool HasChildren { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string ImageUrl { get; set; }
        /// <summary>
        /// No constructor sets PluginProperties, so it stays null until assigned and callers must
        /// check for null before enumerating it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]   
        public List<PagePluginPropertyViewModel> PluginProperties { get; set; }
        /// <summary>
        /// RouteValue is typed as object, so any route value shape can be attached; nothing here
        /// checks its type.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object RouteValue { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string UniqId { get; set; }
    }
}
