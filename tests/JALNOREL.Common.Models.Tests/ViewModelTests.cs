/*
 * Unit tests for view models and result types that need no database. They cover JSON read and
 * written with Json.NET, a result converted to an operation result, a plugin menu parsed from
 * JSON, and a filter model built from a column. They also read validation and display-name
 * metadata through the standard DataAnnotations and TypeDescriptor APIs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using JALNOREL.Common.Models.ViewModels;
using JALNOREL.Common.Result;
using Newtonsoft.Json;
using Xunit;

namespace JALNOREL.Common.Models.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void JsonQuery_IsReadWithItsDefaultsAndWrittenBack()
        {
            var query = JsonConvert.DeserializeObject<JSonObject>(@"{
                ""Action"": ""Update"",
                ""Columns"": [ { ""Name"": ""n.Title"", ""As"": ""Baslik"" } ],
                ""Lists"": [ { ""Name"": ""News"", ""ShortName"": ""n"" },
                             { ""Name"": ""Category"", ""JoinType"": ""Left"", ""On"": ""n.CategoryId = c.Id"", ""ShortName"": ""c"" } ],
                ""Filters"": [ { ""Column"": ""n.IsActive"", ""Criteria"": ""="", ""Value"": 1 } ],
                ""Sorting"": [ { ""Column"": ""n.Date"", ""Direction"": ""Desc"" } ],
                ""Paging"": { ""PageItems"": 10, ""PageIndex"": ""2"" },
                ""Distinct"": ""1"",
                ""Count"": false }");

            Assert.Equal(ActionType.Update, query.Action);
            Assert.Equal("Baslik", query.Columns.Single().As);
            // The first list gives no JoinType and reads as JoinType.From, the default.
            Assert.Equal(new[] { JoinType.From, JoinType.Left }, query.Lists.Select(l => l.JoinType).ToArray());
            Assert.Equal("n.CategoryId = c.Id", query.Lists[1].On);
            // The number 1 is expected back as a long.
            Assert.Equal(1L, query.Filters.Single().Value);
            Assert.Equal(SortDirection.Desc, query.Sorting.Single().Direction);
            // PageIndex keeps the JSON string "2" as text.
            Assert.Equal("2", query.Paging.PageIndex);
            // Distinct was written as the string "1" and reads as true.
            Assert.True(query.Distinct);
            Assert.False(query.Count);

            // Writing back emits enums by name and writes the bool as a JSON literal rather than
            // the input text "1".
            var written = JsonConvert.SerializeObject(query);
            Assert.Contains(@"""Action"":""Update""", written);
            Assert.Contains(@"""Distinct"":true", written);
            Assert.Contains(@"""JoinType"":""Left""", written);

            // An empty object yields Action Select, the default.
            Assert.Equal(ActionType.Select, JsonConvert.DeserializeObject<JSonObject>("{}").Action);
        }

        [Fact]
        public void JsonQuery_BoolReadsTextAndNumbersAndRefusesAnythingElse()
        {
            // Text is matched without regard to case, and the number 1 counts as true; "0" reads
            // as false.
            Assert.True(JsonConvert.DeserializeObject<JSonObject>(@"{ ""Distinct"": ""TRUE"", ""Count"": 1 }").Count);
            Assert.False(JsonConvert.DeserializeObject<JSonObject>(@"{ ""Distinct"": ""0"" }").Distinct);
            // Unrecognized text and numbers other than the accepted ones fail with
            // JsonSerializationException, for example "maybe" and 2.
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<JSonObject>(@"{ ""Distinct"": ""maybe"" }"));
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<JSonObject>(@"{ ""Count"": 2 }"));
        }

        [Fact]
        public void DataSourceResult_BecomesAnOperationResultWithItsCodeAndMessage()
        {
            // ToOperationResult carries ResultCode across and places ResultMessage in Text.
            var result = new MDataSourceResult { ResultCode = ResultCode.Error, ResultMessage = "Sorgu hatalı" }.ToOperationResult();

            Assert.Equal(ResultCode.Error, result.ResultCode);
            Assert.Equal("Sorgu hatalı", result.Text);
        }

        [Fact]
        public void PluginMenu_IsReadWithVisibleDefaultsChildrenAndRouteValues()
        {
            var plugin = JsonConvert.DeserializeObject<PluginInfo>(@"{
                ""PluginName"": ""News"",
                ""Properties"": [ { ""Key"": ""Count"", ""DefaultValue"": ""5"" } ],
                ""Menu"": { ""Title"": ""Haberler"", ""Items"": [
                    { ""Title"": ""Liste"", ""Controller"": ""News"", ""Action"": ""Index"",
                      ""RouteValues"": [ { ""Key"": ""id"", ""Value"": ""5"" }, { ""Key"": ""page"", ""Value"": ""2"" } ],
                      ""Items"": [ { ""Title"": ""Gizli"", ""Visible"": false }, { ""Title"": ""Yeni"" } ] },
                    { ""Title"": ""Arşiv"", ""Items"": [ { ""Title"": ""Gizli"", ""Visible"": false } ] },
                    { ""Title"": ""Ayarlar"" } ] } }");

            var items = plugin.Menu.Items;
            Assert.Equal("5", plugin.Properties.Single().DefaultValue);
            // Visible defaults to true when absent and stays false when given as false.
            Assert.Equal(new[] { false, true }, items[0].Items.Select(i => i.Visible));
            Assert.True(items[2].Visible);
            // HasItem is false both for Arşiv, whose only child is hidden, and for Ayarlar, which
            // has no children; only Liste, with a visible child, has it set to true.
            Assert.Equal(new[] { true, false, false }, items.Select(i => i.HasItem));
            // RouteValueDictionary is built from the RouteValues pairs with one entry per key, and
            // it is empty rather than null when there are none.
            Assert.Equal("5", items[0].RouteValueDictionary["id"]);
            Assert.Equal(2, items[0].RouteValueDictionary.Count);
            Assert.Empty(items[2].RouteValueDictionary);
        }

        [Fact]
        public void ForeignKeyFilterColumn_KeepsColumnKeyAndSelectionAndStartsWithNoValues()
        {
            var column = new ListItemFilterColumn
            {
                ListColumn = new ListColumnViewModel { Id = 3, FieldName = "CategoryId" },
                ForeignKey = new ListRelationViewModel { ListColumnId = 3, RelatedListId = 9 },
                SelectedValue = Guid.NewGuid()
            };

            // The constructor copies the column and the foreign key by reference, copies the
            // selected value, and starts PrimaryKeyValues empty rather than null.
            var model = new ListItemFilterColumnForeignKeyValuesViewModel(column);

            Assert.Same(column.ListColumn, model.ListColumn);
            Assert.Same(column.ForeignKey, model.ForeignKey);
            Assert.Equal(column.SelectedValue, model.SelectedValue);
            Assert.Empty(model.PrimaryKeyValues);
        }

        /// <summary>
        /// Validates every property, since validateAllProperties is true, and flattens the failing
        /// member names into one list.
        /// </summary>
        private static List<string> Errors(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.SelectMany(r => r.MemberNames).ToList();
        }

        [Fact]
        public void Metadata_ValidationAttributesAndDisplayNamesAreRead()
        {
            Assert.Empty(Errors(new UserViewModel { Slug = "ayse", Email = "ayse@example.com" }));
            // A missing @ fails the email format check on Email alone.
            Assert.Equal(new[] { "Email" }, Errors(new UserViewModel { Slug = "ayse", Email = "ayse.example.com" }));
            // Without a Slug, only Slug fails, so Slug is required.
            Assert.Equal(new[] { "Slug" }, Errors(new UserViewModel { Email = "ayse@example.com" }));
            Assert.Equal(new[] { "Title" }, Errors(new ListWorkflowViewModel()));
            Assert.Empty(Errors(new ListWorkflowViewModel { Title = "Onay" }));

            var properties = TypeDescriptor.GetProperties(typeof(DataSourceViewModel));
            Assert.Equal("Başlık", properties["Title"].DisplayName);
            Assert.Equal("Korumalı Mı", properties["IsProtected"].DisplayName);
            // Key's display name equals its property name, which is the TypeDescriptor default
            // when no display name is set.
            Assert.Equal("Key", properties["Key"].DisplayName);
        }
    }
}
