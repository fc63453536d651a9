/*
 * Renders the toolbar above a page's content: it sets the browser title, shows the page heading
 * with a breadcrumb trail, and appends the caller's ChildContent, such as action buttons. All of
 * these steps depend on PageTitle. When PageTitle is null or empty, no document title is set and
 * no heading or breadcrumbs are shown; only the empty container and ChildContent render.
 * RenderBreadcrumb writes into the same builder with sequence numbers 19 to 31, which is why
 * ChildContent uses 32.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Components.Forms;
using Gallelin.Norrotor.Libs;
using Gallelin.Layout.Models;
using Gallelin.Enums;
using Gallelin.Extensions;

namespace Gallelin.Layout.Content;

public class ContentToolbar : ComponentBase
{
	[Parameter]
	public RenderFragment ChildContent { get; set; }

	[Parameter]
	public string PageTitle { get; set; }

    [Parameter]
    public BreadcrumbItem[] Breadcrumbs { get; set; }

    [Inject] private IKTTheme KTTheme { get; set; }

	[Parameter]
	public bool FluidContainer { get; set; } = true;

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// Uses the framework's PageTitle component to set the document title from the same text as
		// the heading.
		if (!string.IsNullOrEmpty(PageTitle))
		{
			builder.OpenComponent<Microsoft.AspNetCore.Components.Web.PageTitle>(0);
			builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, PageTitle)));
			builder.CloseComponent();
		}

		builder.OpenElement(3, "div");
		builder.AddAttribute(4, "id", "kt_app_toolbar");
		builder.AddAttribute(5, "class", "app-toolbar py-3 py-lg-6");
		builder.OpenElement(6, "div");
		builder.AddAttribute(7, "id", "kt_app_toolbar_container");
		// The same FluidContainer rule as ContentLayout, so the toolbar lines up with the content
		// below it.
		builder.AddAttribute(8, "class", "app-container " + (FluidContainer ? "container-fluid" : "container-xxl") + " d-flex flex-stack");
		if (!string.IsNullOrEmpty(PageTitle))
		{
			builder.OpenElement(9, "div");
			builder.AddAttribute(10, "class", "page-title d-flex flex-column justify-content-center flex-wrap me-3");
			builder.OpenElement(11, "h1");
			builder.AddAttribute(12, "class", "page-heading d-flex text-gray-900 fw-bold fs-3 flex-column justify-content-center my-0");
			builder.AddContent(13, PageTitle);
			builder.CloseElement();
			// A null or empty Breadcrumbs array renders no list at all.
			if (Breadcrumbs != null && Breadcrumbs.Length != 0)
			{
				builder.OpenElement(14, "ul");
				builder.AddAttribute(15, "class", "breadcrumb breadcrumb-separatorless fw-semibold fs-7 my-0 pt-1");
				// isFirst makes sure bullets go only between visible items. Skipped items never
				// clear it. For example, titles "Home", "", "Users" render as Home, bullet, Users.
				bool isFirst = true;
				foreach (var item in Breadcrumbs)
				{
					// Items with no Title are dropped entirely, including their separator.
					if (string.IsNullOrEmpty(item.Title))
						continue;

					if (!isFirst)
						builder.AddMarkupContent(16, "<li class=\"breadcrumb-item me-1\"><span class=\"bullet bg-gray-400 w-5px h-2px\"></span></li>");

					builder.OpenElement(17, "li");
					builder.AddAttribute(18, "class", "breadcrumb-item text-muted ps-0");
					RenderBreadcrumb(builder, item);
					builder.CloseElement();
					isFirst = false;
				}
				builder.CloseElement();
			}
			builder.CloseElement();
		}
		builder.AddContent(32, ChildContent);
		builder.CloseElement();
		builder.CloseElement();
	}

	/// <summary>
	/// Chooses how one breadcrumb renders. With no Url and no OnClick it is a plain span. With only
	/// a Url it is a UrlLink using HRef. With an OnClick it is a UrlLink using that callback, and
	/// any Url is ignored.
	/// </summary>
	private void RenderBreadcrumb(RenderTreeBuilder builder, BreadcrumbItem item)
	{
		if (string.IsNullOrEmpty(item.Url) && !item.OnClick.HasDelegate)
		{
			builder.OpenElement(19, "span");
			// If Color or HoverColor is null, the null-conditional call gives null and the
			// concatenation treats it as empty. A null Color therefore yields a class starting
			// with a space.
			builder.AddAttribute(20, "class", item.Color?.GetDescription() + " " + item.HoverColor?.GetDescription());
			builder.AddContent(21, item.Title);
			builder.CloseElement();
			return;
		}

		// Only colors that are set are passed on as Classes. An item with both colors null links
		// with no extra classes.
		var classes = new List<Enum>();
		if (item.Color.HasValue)
			classes.Add(item.Color.Value);
		if (item.HoverColor.HasValue)
			classes.Add(item.HoverColor.Value);

		if (!item.OnClick.HasDelegate)
		{
			builder.OpenComponent<UrlLink>(22);
			builder.AddComponentParameter(23, "HRef", item.Url);
			builder.AddComponentParameter(24, "Classes", classes.ToArray());
			builder.AddAttribute(25, "ChildContent", (RenderFragment)(link => link.AddContent(26, item.Title)));
			builder.CloseComponent();
		}
		else
		{
			builder.OpenComponent<UrlLink>(27);
			// The item's callback is wrapped again with this component as the receiver.
			builder.AddComponentParameter(28, "OnClick", EventCallback.Factory.Create(this, item.OnClick));
			builder.AddComponentParameter(29, "Classes", classes.ToArray());
			builder.AddAttribute(30, "ChildContent", (RenderFragment)(link => link.AddContent(31, item.Title)));
			builder.CloseComponent();
		}
	}
}
