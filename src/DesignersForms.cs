/*
 * Builds a two-column WPF grid of labelled text boxes, one row per RDN element in the ConfigCA
 * setting, ordered by each element's DisplayOrder attribute. Labels go in the left column and text
 * boxes in the right. Each text box is registered in the grid's own name scope under its Alias
 * attribute, so callers can find the inputs by that name.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;



namespace Caldatia
{
  class DesignersForms
  {



    public static Grid userDesignerForm()
    {
      INameScope nameScope = new NameScope();
      Grid grid = new Grid();
      grid.Name = "userForm";
      // The grid gets its own name scope so that the RegisterName calls below resolve within this
      // form; registering a duplicate Alias throws.
      NameScope.SetNameScope(grid, nameScope);
      nameScope.RegisterName(grid.Name, grid);
      grid.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
      ColumnDefinition cd1 = new ColumnDefinition();
      ColumnDefinition cd2 = new ColumnDefinition();
      grid.ColumnDefinitions.Add(cd1);
      grid.ColumnDefinitions.Add(cd2);

      // Создать элементы опроса
      XDocument xDoc = XDocument.Parse(Properties.Settings.Default.ConfigCA);
      var rdns = from RDN in xDoc.Descendants("RDN") select RDN;
      // DisplayOrder must be present and an integer, since the explicit int cast throws otherwise;
      // OrderBy keeps document order among equal values.
      var orderedRdns = rdns.Select(RDN => new { RDN, Order = (int)RDN.Attribute("DisplayOrder") }).OrderBy(e => e.Order).Select(e => e.RDN);

      foreach (var RDN in orderedRdns )
      {
        grid.RowDefinitions.Add(new RowDefinition());

        Label rdnLabel = new Label();
        rdnLabel.Content = RDN.Attribute("DisplayName").Value;
        rdnLabel.HorizontalAlignment = HorizontalAlignment.Right;
        rdnLabel.Margin = new Thickness(3);
        // Count - 1 is the index of the row just added, so the label and the text box share that
        // row.
        Grid.SetRow(rdnLabel, grid.RowDefinitions.Count - 1);
        grid.Children.Add(rdnLabel);
        rdnLabel.Name = "labelDN" + RDN.Attribute("NamePropID").Value;

        TextBox rdnTextBox = new TextBox();
        rdnTextBox.MaxLength = (int)RDN.Attribute("MaxLen");
        // Width grows by 7 units per allowed character plus two, capped at 330: MaxLen 20 gives
        // 154, while MaxLen 50 would give 364 and is capped.
        rdnTextBox.MinWidth = (rdnTextBox.MaxLength + 2) * 7;
        if (rdnTextBox.MinWidth > 330)
          rdnTextBox.MinWidth = 330;

        rdnTextBox.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
        rdnTextBox.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;

        rdnTextBox.Name = RDN.Attribute("Alias").Value;
        grid.RegisterName(rdnTextBox.Name, rdnTextBox);
        rdnTextBox.Margin = new Thickness(2);
        Grid.SetRow(rdnTextBox, grid.RowDefinitions.Count - 1);
        Grid.SetColumn(rdnTextBox, 1);
        grid.Children.Add(rdnTextBox);
      }

      return grid;
    }


  }

}
