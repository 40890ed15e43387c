/*
 * Serializable pair of an id and an action name.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class NavigationViewModel
    {
        public int Id { get; set; }

        public string ActionName { get; set; }
    }
}
