/*
 * Serializable pair of a template's numeric id and its name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class TemplatesView
    {
        public int TemplateId { get; set; }
        public string TemplateName { get; set; }
    }
}
