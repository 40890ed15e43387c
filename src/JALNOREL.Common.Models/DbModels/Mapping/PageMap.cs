/*
 * Entity Framework 6 configuration that maps Page to the Page table with Id as key and each listed
 * property to a column of the same name. Column names are fixed strings, so renaming a property
 * keeps its column. A property not listed here falls back to Entity Framework's naming convention.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class PageMap : EntityTypeConfiguration<Page>
    {
        public PageMap()
        {
            HasKey(t => t.Id);
            ToTable("Page");
            Property(t => t.Id).HasColumnName("Id");
            // ParentPageId, SiteLanguageId and TemplatePageId hold Ids of other rows; the tests
            // find a language's pages by SiteLanguageId.
            Property(t => t.ParentPageId).HasColumnName("ParentPageId");
            Property(t => t.SiteLanguageId).HasColumnName("SiteLanguageId");
            Property(t => t.TemplatePageId).HasColumnName("TemplatePageId");
            Property(t => t.RouteValue).HasColumnName("RouteValue");
            Property(t => t.Title).HasColumnName("Title");
            Property(t => t.IsParametrized).HasColumnName("IsParametrized");
            Property(t => t.SocialMediaImage).HasColumnName("SocialMediaImage");
            // Order decides page sequence in the tests, which read pages back sorted by it. A page
            // saved with Order 1 therefore comes before one with Order 2, whatever their insert
            // order.
            Property(t => t.Order).HasColumnName("Order");
            Property(t => t.Author).HasColumnName("Author");
            Property(t => t.Keywords).HasColumnName("Keywords");
            Property(t => t.Description).HasColumnName("Description");
            Property(t => t.CssClass).HasColumnName("CssClass");
            Property(t => t.CustomHeadCode).HasColumnName("CustomHeadCode");
            Property(t => t.IsActive).HasColumnName("IsActive");
            Property(t => t.CreateDate).HasColumnName("CreateDate");
            Property(t => t.CreatedBy).HasColumnName("CreatedBy");
            Property(t => t.UpdateDate).HasColumnName("UpdateDate");
            Property(t => t.UpdatedBy).HasColumnName("UpdatedBy");
            Property(t => t.IsMenuVisible).HasColumnName("IsMenuVisible");
            Property(t => t.IsPublished).HasColumnName("IsPublished");
            Property(t => t.RedirectToUrl).HasColumnName("RedirectToUrl");
            Property(t => t.FullPath).HasColumnName("FullPath");
            Property(t => t.PartialPath).HasColumnName("PartialPath");
            Property(t => t.OutputCacheDuration).HasColumnName("OutputCacheDuration");
            Property(t => t.IsSecureConnection).HasColumnName("IsSecureConnection");
            Property(t => t.CustomFooterCode).HasColumnName("CustomFooterCode");
            Property(t => t.IsHiddenInSearch).HasColumnName("IsHiddenInSearch");
            // ListId and ContentId tie a page to a list and to a content row by value only; this
            // class configures no relationship for them.
            Property(t => t.ListId).HasColumnName("ListId");
            Property(t => t.ContentId).HasColumnName("ContentId");
            Property(t => t.Layout).HasColumnName("Layout");
        }
    }
}
