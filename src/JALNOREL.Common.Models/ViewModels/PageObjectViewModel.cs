/*
 * Describes an object placed on a page. ObjectBase holds the stored fields shared by placed
 * objects: CSS hooks, visibility, order, parent and reference links, template data and audit
 * fields. PageObjectViewModel adds the page id and cache duration, plus NotMapped fields that are
 * filled outside Entity Framework mapping. These include layout position, plugin, controller and
 * action names.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    /// <summary>
    /// Both classes are Serializable, so a derived instance can be serialized with its base fields.
    /// </summary>
    [Serializable]
    public class ObjectBase
    {
        public int Id { get; set; }
        public int ObjectId { get; set; }
        public string CssId { get; set; }
        public string CssClass { get; set; }
        public bool IsVisible { get; set; }
        /// <summary>
        /// ObjectOrder is a double, so an object can be placed between two others, such as 1.5
        /// between 1 and 2, without renumbering.
        /// </summary>
        public double ObjectOrder { get; set; }
        /// <summary>
        /// RefPageObjectId and ParentPageObjectId are nullable; null means the object has no
        /// reference or parent.
        /// </summary>
        public int? RefPageObjectId { get; set; }
        public int? ParentPageObjectId { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreatedBy { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UpdatedBy { get; set; }
        public bool IsTemplate { get; set; }
        public string TemplateName { get; set; }
        public int? TemplatePageObjectId { get; set; }
        public bool IsOutputCacheParametrized { get; set; }
    }

    [Serializable]
    public class PageObjectViewModel : ObjectBase
    {
        public int PageId { get; set; }
        public int OutputCacheDuration { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string LayoutPositionName { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string PluginName { get; set; }       
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string EntryName { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string Controller { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string Action { get; set; }
        /// <summary>
        /// SkipError is a nullable bool here, unlike the non-nullable SkipError on
        /// PagePluginViewModel.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool? SkipError { get; set; }
        /// <summary>
        /// This Order is NotMapped and separate from the stored ObjectOrder; nothing here keeps the
        /// two in sync.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public double Order { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool HasChildren { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string ObjectName { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string ImageUrl { get; set; }
    }
}
