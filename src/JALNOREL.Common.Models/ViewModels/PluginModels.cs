/*
 * Describes plugins and their menus. PluginInfo holds a plugin's name, versions, namespace,
 * properties and a Menu. The Menu holds Items, and each Item can hold child Items, forming a tree.
 * Each Item also keeps route values as a list of key and value pairs and turns them into a
 * RouteValueDictionary when read.
 */
using JALNOREL.Common.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Routing;

namespace JALNOREL.Common.Models.ViewModels
{
    #region RouteValue

	/// <summary>
	/// One route key and its value as strings, so route data can be stored as a plain list.
	/// </summary>
	public class RouteValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
        
    }
    #endregion

    #region Item

    /// <summary>
    /// The only constructor is private, so code outside the class cannot create an Item with new.
    /// It sets RouteValues to an empty list and then calls ApplyDefaultValues, which leaves
    /// RouteValues non-null unless later replaced.
    /// </summary>
    public class Item
    {
        private Item()
        {
            this.RouteValues = new List<RouteValue>();
            this.ApplyDefaultValues();
        }

        public string Key { get; set; }
        public string Action { get; set; }
        public string Controller { get; set; }
        public string Title { get; set; }
        public string Role { get; set; }

        [DefaultValue(true)]
        public bool Visible { get; set; }
        public string Icon { get; set; }
        public List<RouteValue> RouteValues { get; set; }

        /// <summary>
        /// Builds a new dictionary on each read; later pairs overwrite earlier ones with the same
        /// key, and RouteValueDictionary compares keys without case, so pairs id=1 then ID=2 give
        /// one entry with value 2.
        /// </summary>
        public RouteValueDictionary RouteValueDictionary
        {
            get
            {
                var dic = new RouteValueDictionary();
                foreach (var routeValue in this.RouteValues)
                {
                    dic[routeValue.Key] = routeValue.Value;
                }
                return dic;
            }
        }
        /// <summary>
        /// Items is never initialized here, so it may be null.
        /// </summary>
        public List<Item> Items { get; set; }
        /// <summary>
        /// False when Items is null or when no child is Visible, so hidden children alone don't
        /// count as items.
        /// </summary>
        public bool HasItem
        {
            get
            {
                if (this.Items == null)
                    return false;
                return this.Items.Any(i => i.Visible);
            }
        }
    }
    #endregion

    #region Menu
    public class Menu
    {
        public string Title { get; set; }
        public string Icon { get; set; }
        public List<Item> Items { get; set; }       
    }
    #endregion

    public class PluginInfo
    {
        public string PluginName { get; set; }
        public string Version { get; set; }
        public string CmsVersion { get; set; }
        public string Namespace { get; set; }
        public List<PagePluginPropertyViewModel> Properties { get; set; }
        public Menu Menu { get; set; }
    }  
}
