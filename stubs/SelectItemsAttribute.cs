// Stand-in for SelectItemsAttribute of Volo.Abp.AspNetCore.Mvc.UI.Bootstrap, which is not served
// here: it marks the page property that supplies a select's options; the views pass them with asp-items.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public class SelectItemsAttribute : Attribute
{
    public SelectItemsAttribute(string itemsListPropertyName)
    {
    }
}
