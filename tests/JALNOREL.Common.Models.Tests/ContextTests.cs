/*
 * Integration tests that write entities through JALNORELContext and read them back through a fresh
 * context, so each check sees what the database stored rather than objects the change tracker
 * still holds. Save opens a context, runs the given work, commits with SaveChanges and disposes
 * the context. Read opens a context, returns a value and disposes it. The database generates keys
 * and writes them back onto the saved objects, and later Save calls in the same test read them
 * from there, so the order of Save calls within a test matters. Guids in slugs and keys keep one
 * run's rows apart from rows left by earlier runs.
 */
using System;
using System.Data.Entity.Validation;
using System.Linq;
using JALNOREL.Common.Models.DbModels;
using Xunit;

namespace JALNOREL.Common.Models.Tests
{
    /// <summary>
    /// Each job saves through one JALNORELContext and reads back through another, as a program would.
    /// </summary>
    public class ContextTests
    {
        /// <summary>
        /// A fixed date used to fill required date columns so that inserts succeed.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 12, 1);

        /// <summary>
        /// Runs work inside a new context and commits it. If work or SaveChanges throws, the
        /// context is still disposed and nothing from it is committed.
        /// </summary>
        private static void Save(Action<JALNORELContext> work)
        {
            using (var context = new JALNORELContext())
            {
                work(context);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Runs a query in its own short-lived context. read must materialize its result, because a
        /// deferred query would run after the context is disposed.
        /// </summary>
        private static T Read<T>(Func<JALNORELContext, T> read)
        {
            using (var context = new JALNORELContext())
                return read(context);
        }

        [Fact]
        public void Membership_RolesUsersAndModulesRoundTrip()
        {
            // A Guid in the slug makes it unique per run, so Single finds only this run's user.
            var slug = "user-" + Guid.NewGuid();
            var role = new Role { Id = Guid.NewGuid(), Title = "Editor", Slug = "editor", IsActive = true };
            var user = new User { Id = Guid.NewGuid(), Title = "Ayşe Yılmaz", Slug = slug, Email = "ayse@example.com", IsActive = true };
            var module = new Module { Id = Guid.NewGuid(), Name = "Pages", Alias = "pages", Order = 3 };
            Save(context =>
            {
                context.Roles.Add(role);
                context.Users.Add(user);
                context.UserRoles.Add(new UserRole { Id = Guid.NewGuid(), UserId = user.Id, RoleId = role.Id, CreateDate = Day });
                context.Modules.Add(module);
                context.RoleModules.Add(new RoleModule { Id = Guid.NewGuid(), ModuleId = module.Id, RoleId = role.Id });
            });

            using (var context = new JALNORELContext())
            {
                Assert.Equal("Ayşe Yılmaz", context.Users.Single(u => u.Slug == slug).Title);
                // This raw SQL with parameter @p0 shows that the user's Id lives in column
                // ContentId of dbo."User"; the quoting keeps the mixed-case names.
                Assert.Equal(user.Id, context.Database.SqlQuery<Guid>("SELECT \"ContentId\" FROM dbo.\"User\" WHERE \"Slug\" = @p0", slug).Single());
                var userRole = context.UserRoles.Single(r => r.UserId == user.Id);
                Assert.Equal("Editor", context.Roles.Find(userRole.RoleId).Title);
                Assert.Equal(module.Id, context.RoleModules.Single(r => r.RoleId == role.Id).ModuleId);
                Assert.Equal(3, context.Modules.Find(module.Id).Order);
            }
        }

        [Fact]
        public void Membership_RoleWithoutTitleIsRefusedAndNothingIsWritten()
        {
            var slug = "role-" + Guid.NewGuid();
            using (var context = new JALNORELContext())
            {
                context.Roles.Add(new Role { Id = Guid.NewGuid(), Slug = slug });
                context.Roles.Add(new Role { Id = Guid.NewGuid(), Title = "Valid", Slug = slug });
                // Validation runs on every added entity before any command is sent, so the role
                // missing its Title fails the whole save and the valid role is not written either.
                var error = Assert.Throws<DbEntityValidationException>(() => context.SaveChanges());
                // Exactly one entity with exactly one error is expected, so this line would break
                // if a second required property also failed.
                Assert.Equal("Title", error.EntityValidationErrors.Single().ValidationErrors.Single().PropertyName);
            }
            // A new context counts zero rows with this slug, which proves that neither role
            // reached the database.
            Assert.Equal(0, Read(context => context.Roles.Count(r => r.Slug == slug)));
        }

        [Fact]
        public void Site_LanguagePagesPluginsAndSiteMapStampRoundTrip()
        {
            // The pages are attached through the language's collection, so adding the language
            // adds both pages and fills in their SiteLanguageId on save.
            var language = new SiteLanguage { ContentId = Guid.NewGuid(), Title = "Türkçe", Slug = "tr", IsActive = true, CreateDate = Day, UpdateDate = Day };
            language.Pages.Add(new Page { Title = "Hakkımızda", Order = 2, RouteValue = "hakkimizda", CreateDate = Day, UpdateDate = Day });
            // This page is inserted second but has Order 1, so every ordered read below returns it
            // first.
            language.Pages.Add(new Page { Title = "Ana Sayfa", Order = 1, RouteValue = "", CreateDate = Day, UpdateDate = Day });
            // Dividing the ticks by 10 and multiplying back drops the sub-microsecond part; for
            // example, 12345678 becomes 12345670. The stored timestamp then compares equal when it
            // is used as a key in Find below.
            var stamp = new DateTime(DateTime.UtcNow.Ticks / 10 * 10);
            Save(context =>
            {
                context.SiteLanguages.Add(language);
                context.SiteMapLastUpdates.Add(new SiteMapLastUpdate { PageLastUpdateDate = stamp, SiteLanguageLastUpdateDate = Day, SiteRedirectLastUpdateDate = Day, ContentLastUpdateDate = Day });
            });
            // This has to wait for a later Save because it needs a page Id, and that Id exists
            // only after the previous Save.
            var plugin = new PagePlugin { PageId = language.Pages.First().Id, IsVisible = true, CreateDate = Day, UpdateDate = Day, OutputCacheDuration = 60 };
            Save(context => context.PagePlugins.Add(plugin));
            Save(context => context.PagePluginProperties.Add(new PagePluginProperty { PagePluginId = plugin.Id, Key = "Count", Value = "5", UpdateDate = Day }));

            using (var context = new JALNORELContext())
            {
                var titles = context.Pages.Where(p => p.SiteLanguageId == language.Id).OrderBy(p => p.Order)
                    .Select(p => new { p.Title, Language = p.SiteLanguage.Title }).ToList();
                Assert.Equal(new[] { "Ana Sayfa", "Hakkımızda" }, titles.Select(p => p.Title));
                Assert.All(titles, p => Assert.Equal("Türkçe", p.Language));
                Assert.Equal("Hakkımızda", context.Pages.Where(p => p.SiteLanguageId == language.Id).OrderBy(p => p.Order).Skip(1).Take(1).Single().Title);
                var pages = context.SiteLanguages.Find(language.Id).Pages;
                Assert.Equal(2, pages.Count);
                Assert.All(pages, p => Assert.Equal("Türkçe", p.SiteLanguage.Title));
                Assert.Equal(60, context.PagePlugins.Single(p => p.PageId == plugin.PageId).OutputCacheDuration);
                Assert.Equal("5", context.PagePluginProperties.Single(p => p.PagePluginId == plugin.Id && p.Key == "Count").Value);
                // Find with four values passes the composite key in its configured order; the
                // truncated stamp must match the stored value exactly.
                Assert.NotNull(context.SiteMapLastUpdates.Find(stamp, Day, Day, Day));
            }
        }

        [Fact]
        public void Lists_ColumnsPermissionsRelationsAndWorkflowsRoundTrip()
        {
            var list = new MList { Title = "Haberler" };
            // Each column points at the unsaved list, so adding the columns also inserts the list
            // and sets their ListId.
            var title = new ListColumn { List = list, Title = "Başlık", FieldName = "Title", Type = 1, SortOrder = 1, CreateDate = Day, UpdateDate = Day };
            var date = new ListColumn { List = list, Title = "Tarih", FieldName = "Date", Type = 22, SortOrder = 2, CreateDate = Day, UpdateDate = Day };
            var role = Guid.NewGuid();
            // After this Save, list.Id and date.Id hold generated keys, which the next Save uses.
            Save(context => context.ListColumns.AddRange(new[] { title, date }));
            Save(context =>
            {
                context.ListPermissions.Add(new ListPermission { ListId = list.Id, RoleId = role, AllowRead = true, CreateDate = Day, UpdateDate = Day });
                // Here ListId and RelatedListId name the same list, so the list points at itself
                // through its Date column.
                context.ListRelations.Add(new ListRelation { ListId = list.Id, ListColumnId = date.Id, RelatedListId = list.Id });
                context.ListWorkflows.Add(new ListWorkflow { ListId = list.Id, RoleId = role, Title = "Onay", Order = 1, CreateDate = Day, UpdateDate = Day });
            });

            using (var context = new JALNORELContext())
            {
                Assert.Equal("Haberler", context.ListColumns.Find(title.Id).List.Title);
                Assert.True(context.ListPermissions.Single(p => p.ListId == list.Id).AllowRead);
                Assert.Equal(date.Id, context.ListRelations.Single(r => r.ListId == list.Id).ListColumnId);
                Assert.Equal("Onay", context.ListWorkflows.Single(w => w.ListId == list.Id && w.RoleId == role).Title);
                // Find returns the column already tracked from above without a new query, so
                // SaveChanges detects this title change together with the removal.
                context.ListColumns.Find(title.Id).Title = "Manşet";
                context.ListColumns.Remove(context.ListColumns.Find(date.Id));
                context.SaveChanges();
            }

            using (var context = new JALNORELContext())
            {
                Assert.Equal("Manşet", context.ListColumns.Single(c => c.ListId == list.Id).Title);
                Assert.Null(context.ListColumns.FirstOrDefault(c => c.Id == date.Id));
            }
        }

        [Fact]
        public void Workflow_TasksHistoriesContentsAndStatesRoundTrip()
        {
            // ContentId is a fresh Guid, and the Content row below reuses it as its own Id.
            var task = new Task { ListId = 1, WfId = 1, TaskType = 1, CreateBy = Guid.NewGuid(), CreateDate = Day, UpdateDate = Day, ContentId = Guid.NewGuid() };
            Save(context => context.Tasks.Add(task));
            // Two histories with different action codes point at the task's Id, which is available
            // only after the first Save.
            var histories = new[] { 0x01, 0x20 }.Select(action => new TaskHistory { TaskId = task.Id, WfId = 1, ActionType = action, Comment = "ok", CreateDate = Day, BundleGuid = Guid.NewGuid() }).ToList();
            var state = new State { Status = "Onaylandı" };
            Save(context =>
            {
                context.TaskHistories.AddRange(histories);
                // Content is keyed by the task's ContentId and refers back through TaskId, so each
                // one can be found from the other.
                context.Masters.Add(new Content { Id = task.ContentId, TaskId = task.Id, IsLive = true });
                context.States.Add(state);
            });
            // The database generates the Ids on insert and writes them back; the two rows must get
            // nonzero, distinct values.
            Assert.All(histories, h => Assert.NotEqual(0, h.Id));
            Assert.NotEqual(histories[0].Id, histories[1].Id);

            using (var context = new JALNORELContext())
            {
                Assert.Equal(2, context.TaskHistories.Count(h => h.TaskId == task.Id));
                Assert.Equal(task.ContentId, context.Tasks.Find(task.Id).ContentId);
                Assert.Equal(task.Id, context.Masters.Find(task.ContentId).TaskId);
                Assert.Equal("Onaylandı", context.States.Find(state.Id).Status);
            }
        }

        [Fact]
        public void Templates_AreasDatasAndValuesRoundTrip()
        {
            // TemplateID is generated on this first Save and then feeds the area and data rows.
            var template = new Templates { TemplateName = "Haber Detay" };
            Save(context => context.Templates.Add(template));
            var data = new TemplateDatas { TemplateId = template.TemplateID, DataSourceId = 7, DataName = "haber" };
            Save(context =>
            {
                context.TemplateArea.Add(new TemplateArea { TemplateId = template.TemplateID, Value = "<h1/>", AreaType = "Html", Order = 1 });
                context.TemplateDatas.Add(data);
            });
            Save(context => context.TemplateDatasValue.Add(new TemplateDatasValue { DataId = data.DataId, Key = "Id", Value = "42" }));

            using (var context = new JALNORELContext())
            {
                Assert.Equal("Haber Detay", context.Templates.Find(template.TemplateID).TemplateName);
                Assert.Equal("Html", context.TemplateArea.Single(a => a.TemplateId == template.TemplateID).AreaType);
                Assert.Equal(7, context.TemplateDatas.Find(data.DataId).DataSourceId);
                Assert.Equal("42", context.TemplateDatasValue.Single(v => v.DataId == data.DataId).Value);
            }
        }

        [Fact]
        public void DataSources_ParametersRoundTripWithTheirDataSource()
        {
            // The key carries a Guid so reruns don't collide. The data source is inserted through
            // its parameters rather than on its own.
            var dataSource = new DataSource { Key = "news-" + Guid.NewGuid(), Title = "Haberler", DataSourceType = 2, CacheDuraction = 30, CreateDate = Day };
            Save(context => context.DataSourceParameters.AddRange(new[]
            {
                new DataSourceParameter { DataSource = dataSource, Name = "id", DataType = 21 },
                new DataSourceParameter { DataSource = dataSource, Name = "count", DataType = 21, DefaultValue = "10" }
            }));

            using (var context = new JALNORELContext())
            {
                // Sorting by Name puts count before id, so parameters[0] is count and
                // parameters[1] is id.
                var parameters = context.DataSourceParameters.Where(p => p.DataSourceId == dataSource.Id).OrderBy(p => p.Name).ToList();
                Assert.Equal(new[] { "count", "id" }, parameters.Select(p => p.Name));
                Assert.Equal(dataSource.Key, parameters[0].DataSource.Key);
                Assert.Equal((short)2, parameters[1].DataSource.DataSourceType);
                // UpdateDate was never set, so the nullable column stays null.
                Assert.Null(parameters[1].DataSource.UpdateDate);
            }
        }

        [Fact]
        public void Application_InstallRecordRoundTrips()
        {
            var version = "1.0." + Guid.NewGuid().GetHashCode();
            Save(context => context.Applications.Add(new Application { Version = version, InstalledDate = Day, SampleInstalled = true }));

            // Takes the row with the highest Id, which is the one just inserted when no other
            // insert runs in between.
            var latest = Read(context => context.Applications.OrderByDescending(a => a.Id).First());
            Assert.Equal(version, latest.Version);
            Assert.True(latest.SampleInstalled);
        }
    }
}
