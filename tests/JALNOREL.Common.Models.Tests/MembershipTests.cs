using System;
using System.Linq;
using JALNOREL.Common.Models.DbModels;
using Xunit;

namespace JALNOREL.Common.Models.Tests
{
    public class MembershipTests
    {
        [Fact]
        public void RolesUsersAndModulesAreStoredAndReadBack()
        {
            var slug = "user-" + Guid.NewGuid();
            var role = new Role { Id = Guid.NewGuid(), Title = "Editor", Slug = "editor", IsActive = true };
            var user = new User { Id = Guid.NewGuid(), Title = "Ayşe Yılmaz", Slug = slug, Email = "ayse@example.com", IsActive = true };
            var module = new Module { Id = Guid.NewGuid(), Name = "Pages", Alias = "pages", Order = 3 };
            using (var context = new JALNORELContext())
            {
                context.Roles.Add(role);
                context.Users.Add(user);
                context.UserRoles.Add(new UserRole { Id = Guid.NewGuid(), UserId = user.Id, RoleId = role.Id, CreateDate = new DateTime(2026, 12, 1) });
                context.Modules.Add(module);
                context.RoleModules.Add(new RoleModule { Id = Guid.NewGuid(), ModuleId = module.Id, RoleId = role.Id });
                context.SaveChanges();
            }

            using (var context = new JALNORELContext())
            {
                var found = context.Users.Single(u => u.Slug == slug);
                Assert.Equal("Ayşe Yılmaz", found.Title);
                Assert.Equal(user.Id, context.Database.SqlQuery<Guid>("SELECT \"ContentId\" FROM dbo.\"User\" WHERE \"Slug\" = @p0", slug).Single());
                var userRole = context.UserRoles.Single(r => r.UserId == user.Id);
                Assert.Equal("Editor", context.Roles.Find(userRole.RoleId).Title);
                Assert.Equal(module.Id, context.RoleModules.Single(r => r.RoleId == role.Id).ModuleId);
                Assert.Equal(3, context.Modules.Find(module.Id).Order);
            }
        }
    }
}
