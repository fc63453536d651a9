/*
 * Unit tests against the test context's JSInterop. One checks that the datatable interop passes
 * options and rows as camel-cased JSON strings in the second argument of its init and reload
 * calls; the other that the table parts nest into table, thead, tbody, tr, th and td, carrying
 * their classes and styles.
 */
using Gallelin.Components.Datatable.Abstracts;
using Gallelin.Components.Datatable.Interop;
using Gallelin.Components.Datatable.Options;
using Gallelin.Components.Forms.Table;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace Gallelin.Tests;

public class DatatableTests : GallelinTest
{
    public record Item(int Id, string Name);

    [Fact]
    public void InteropSendsOptionsAndRowsAsJson()
    {
        var interop = Services.GetRequiredService<IDatatableInterop>();
        // Both handlers match any arguments and complete, so Init and Reload can finish without
        // the real script.
        var init = JSInterop.SetupVoid("PelreRelDatatableComponent.init", _ => true);
        var reload = JSInterop.SetupVoid("PelreRelDatatableComponent.reloadDataTable", _ => true);
        init.SetVoidResult();
        reload.SetVoidResult();
        var rows = new Dataset<Item>([new Item(1, "A")]);
        // Only Ajax, ScrollX and Data are set; the expected JSON leaves the unset options out but
        // writes the unset ajax fields as null.
        interop.Init(default, new DataTableOptions { Ajax = new AjaxOptions { Url = "rows" }, ScrollX = true, Data = rows });
        interop.Reload(default, rows);
        Assert.Equal("""{"ajax":{"url":"rows","type":null,"dataSrc":null},"data":[{"id":1,"name":"A"}],"scrollX":true}""",
            init.Invocations.Single().Arguments[1]);
        // Properties are camel-cased, Id becoming id, in both the options and the rows.
        Assert.Equal("""[{"id":1,"name":"A"}]""", reload.Invocations.Single().Arguments[1]);
    }

    [Fact]
    public void TablePartsRenderTheirElements()
    {
        var cut = Render<Table>(p => p.Add(x => x.ExtraClasses, "table")
            .AddChildContent<THead>(h => h.AddChildContent<Tr>(r => r.AddChildContent<Th>(c => c.AddChildContent("Head"))))
            .AddChildContent<TBody>(b => b.AddChildContent<Tr>(r => r.Add(x => x.ExtraClasses, "row")
                .AddChildContent<Td>(c => c.Add(x => x.Style, "color: red").AddChildContent("Cell")))));
        // ExtraClasses lands on the element's class list, and Style on its style attribute.
        Assert.Contains("table", cut.Find("table").ClassList);
        Assert.Equal("Head", cut.Find("table > thead > tr > th").TextContent);
        Assert.Equal("color: red", cut.Find("table > tbody > tr.row > td").GetAttribute("style"));
    }
}
