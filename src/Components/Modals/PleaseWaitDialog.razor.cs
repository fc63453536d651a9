/*
 * Shows a modal that holds a loading spinner beside a text, with no footer buttons. OnInitialized
 * runs the Dialog setup first, then overrides the layout settings and replaces Body, so the base
 * render builds the usual modal shell around this content.
 */
using Gallelin.Components.Containers;
using Gallelin.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.Modals
{
    public class PleaseWaitDialog : Dialog
    {
        /// <summary>
        /// Text to display
        /// </summary>
        [Parameter]
        public string? Text { get; set; }

        protected override void OnInitialized()
        {
            // Chain method
            base.OnInitialized();

            // With this set, a click outside the dialog no longer triggers the cancel path, so the
            // dialog closes only through Hide or a header close icon.
            this.DisableBackdrop = true;
            this.DrawFooter = false;

            this.Classes = new Enum[] { WidthMax.PX400 };

            // Text is read when the fragment renders, not now, so a later Text value shows on the
            // next render.
            this.Body = builder =>
            {
                builder.OpenComponent<Div>(1);
                builder.AddComponentParameter(2, "Classes", new Enum[] { Display.Flex });
                builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<Div>(4);
                    content.AddComponentParameter(5, "Classes", new Enum[] { Width.PX75, Margin.E9 });
                    content.AddAttribute(6, "ChildContent", (RenderFragment)(loading =>
                    {
                        loading.OpenComponent<Loading>(7);
                        loading.CloseComponent();
                    }));
                    content.CloseComponent();
                    content.OpenComponent<Div>(8);
                    content.AddAttribute(9, "ChildContent", (RenderFragment)(textBlock =>
                    {
                        textBlock.OpenElement(10, "span");
                        textBlock.AddContent(11, Text);
                        textBlock.CloseElement();
                    }));
                    content.CloseComponent();
                }));
                builder.CloseComponent();
            };
        }

        [Inject]
        IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Wraps the inherited Dialog markup as a fragment, so the modal shell is unchanged.
            __builder.AddContent(0, base.BuildRenderTree);
        }
    }
}
