/*
 * Runs one round trip against JALNORELContext and then Json.NET. The first context adds the
 * objects and saves them all with one SaveChanges call. A second, fresh context then reads the
 * pages back through a query, so the output comes from the database and not from objects the first
 * context already holds. The JSON part needs no database and only prints what deserialization
 * filled in.
 */
using System;
using System.Linq;
using JALNOREL.Common.Models.DbModels;
using JALNOREL.Common.Models.ViewModels;
using Newtonsoft.Json;

namespace JALNOREL.Example
{
    /// <summary>
    /// Adds a site language with two pages and a role with a user, reads them back,
    /// then reads a JSON query into a JSonObject.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var now = DateTime.Now;
            var language = new SiteLanguage { ContentId = Guid.NewGuid(), Title = "Türkçe", Slug = "tr", IsActive = true, CreateDate = now, UpdateDate = now };
            // Pages are added in reverse of their Order, so the OrderBy below is what puts "Ana
            // Sayfa" (1) before "İletişim" (2).
            language.Pages.Add(new Page { Title = "İletişim", Order = 2, CreateDate = now, UpdateDate = now });
            language.Pages.Add(new Page { Title = "Ana Sayfa", Order = 1, CreateDate = now, UpdateDate = now });
            var role = new Role { Id = Guid.NewGuid(), Title = "Editör", Slug = "editor", IsActive = true };
            // The slug takes the role's Id, so the user must be built after the role.
            var user = new User { Id = Guid.NewGuid(), Title = "Ayşe Yılmaz", Slug = "ayse-" + role.Id, Email = "ayse@example.com" };
            using (var context = new JALNORELContext())
            {
                context.SiteLanguages.Add(language);
                context.Roles.Add(role);
                context.Users.Add(user);
                // The link refers to user and role only by their Ids, so it depends on the Ids set
                // in the two lines above.
                context.UserRoles.Add(new UserRole { Id = Guid.NewGuid(), UserId = user.Id, RoleId = role.Id, CreateDate = now });
                context.SaveChanges();
            }

            using (var context = new JALNORELContext())
            {
                // The page title and its language title are projected in one query, so the
                // navigation to SiteLanguage is read inside this context, before it is disposed.
                var pages = context.Pages.Where(p => p.SiteLanguageId == language.Id).OrderBy(p => p.Order)
                    .Select(p => new { p.Order, p.Title, Language = p.SiteLanguage.Title }).ToList();
                foreach (var page in pages)
                    Console.WriteLine("Page {0}: {1} ({2})", page.Order, page.Title, page.Language);
                // Counts every row in Users, including users saved by earlier runs, not only the
                // one added above.
                Console.WriteLine("Users: {0}", context.Users.Count());
            }

            // Distinct is the string "1", not a JSON boolean. BoolConverter would read it as true.
            // No Action key is given, so Action prints whatever JSonObject holds without it.
            var query = JsonConvert.DeserializeObject<JSonObject>(@"{
                ""Columns"": [ { ""Name"": ""n.Title"" } ],
                ""Lists"": [ { ""Name"": ""News"", ""ShortName"": ""n"" },
                             { ""Name"": ""Category"", ""ShortName"": ""c"", ""JoinType"": ""Left"", ""On"": ""n.CategoryId = c.Id"" } ],
                ""Filters"": [ { ""Column"": ""n.IsActive"", ""Criteria"": ""="", ""Value"": true } ],
                ""Sorting"": [ { ""Column"": ""n.Date"", ""Direction"": ""Desc"" } ],
                ""Distinct"": ""1"" }");
            Console.WriteLine("Query: {0}, distinct {1}", query.Action, query.Distinct);
            foreach (var list in query.Lists)
                Console.WriteLine("List {0} AS {1}: {2} {3}", list.Name, list.ShortName, list.JoinType, list.On);
            foreach (var filter in query.Filters)
                Console.WriteLine("Filter {0} {1} {2}", filter.Column, filter.Criteria, filter.Value);
            foreach (var sorting in query.Sorting)
                Console.WriteLine("Sorting {0} {1}", sorting.Column, sorting.Direction);
        }
    }
}
