/*
 * Node that holds an editable list of effect items, exposed as both input and output, and raises a
 * change notification on every assignment.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Nodes.Effects.Data;
using System.Collections.Generic;

namespace Carbon.Nodes.Nodes.Effects
{
  public class NodeEffectsList : BaseNode
  {
    private List<FxPoolItem> effectsList = new List<FxPoolItem>();
    [PropIn]
    [PropOut]
    public List<FxPoolItem> FxList
    {
      get => effectsList;
      set
      {
        effectsList = value;
        NotifyPropertyChanged("FxList");
      }
    }

    public void UpdateWeights()
    {
      // Reassigning the same list raises the FxList change notification for connected nodes.
      this.FxList = this.FxList; //updates weights....
    }


  }

}
