// Stand-in for SelectItemsAttribute of Volo.Abp.AspNetCore.Mvc.UI.Bootstrap, which is not served
// here: it names the page property that supplies a select's options.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

[AttributeUsage(AttributeTargets.Property)]
public class SelectItemsAttribute : Attribute
{
    public SelectItemsAttribute(string itemsListPropertyName)
    {
        ItemsListPropertyName = itemsListPropertyName;
    }

    public string ItemsListPropertyName { get; }
}
