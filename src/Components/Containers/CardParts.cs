/*
 * The parts of a Card: header, body, title and toolbar, each a div with its card class, the
 * component's classes and its child content.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Containers
{
    public abstract class CardPart : KTComponent
    {
        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        protected abstract string CardClass { get; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "id", Id);
            builder.AddAttribute(2, "class", $"{CardClass} {GetClasses()}".Trim());
            builder.AddAttribute(3, "style", Style);
            builder.AddContent(4, ChildContent);
            builder.CloseElement();
        }
    }

    public class CardHeader : CardPart
    {
        protected override string CardClass => "card-header";
    }

    public class CardBody : CardPart
    {
        protected override string CardClass => "card-body";
    }

    public class CardTitle : CardPart
    {
        protected override string CardClass => "card-title";
    }

    public class CardToolbar : CardPart
    {
        protected override string CardClass => "card-toolbar";
    }
}
