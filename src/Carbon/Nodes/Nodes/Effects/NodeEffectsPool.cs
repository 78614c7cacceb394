/*
 * Pool of effect items that hands out one item per GetNextFx call, either weighted at random or in
 * list order. UpdateWeights expands each item's Weight into repeated indices, and a random
 * position in that expanded list decides the pick. Assigning FxList resets the sequential position
 * and rebuilds the weights, while Start resets only the position.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Nodes.Effects.Data;
using Carbon.Nodes.Nodes.Interfaces;

namespace Carbon.Nodes.Nodes.Effects
{
  public class NodeEffectsPool : BaseNode
  {
    [PropOut]
    [JsonIgnore]
    public NodeEffectsPool Instance
    {
      get => this; //pass through for interface
    }

    private List<FxPoolItem> fxList = new List<FxPoolItem>();
    [PropIn]
    [PropOut]
    public List<FxPoolItem> FxList
    {
      get => fxList;
      set
      {
        fxList = value;
        itemToPick = 0;
        UpdateWeights();
        NotifyPropertyChanged("FxList");
      }
    }

    Random random = new Random();
    /// <summary>
    /// Holds each list index repeated Weight times; UpdateWeights builds it.
    /// </summary>
    List<int> ListWeightsArray = new List<int>();

    /// <summary>
    /// Next index in sequential mode; in random mode it holds the last pick.
    /// </summary>
    int itemToPick = 0;
    bool setupDone = false;

    public NodeEffectsPool()
    {
    }

    bool provideRandom = true;
    [PropEditor]
    public bool ProvideRandom
    {
      get => provideRandom;
      set => provideRandom = value;
    }

    public void Start()
    {
      this.itemToPick = 0;
    }

    public FxPoolItem GetNextFx()
    {
      if (this.fxList == null || this.fxList.Count == 0)
        return null;

      // Weights are rebuilt on every call while setupDone is false.
      if (!setupDone)
        this.UpdateWeights();

      if (ProvideRandom)
      {
        // Weights 2 and 1 give [0,0,1], so item 0 is picked two times in three. Items with a
        // Weight of 0 or less never appear.
        int rndItemPos = this.random.Next(0, this.ListWeightsArray.Count); //random 
        this.itemToPick = this.ListWeightsArray[rndItemPos];

        return this.fxList[this.itemToPick];
      }
      else
      {
        // Returns the current item and then advances, wrapping to 0. With three items the order is
        // 0, 1, 2, 0.
        FxPoolItem toPlay = this.fxList[this.itemToPick]; //return current
        this.itemToPick++; //go to next position
        if (this.itemToPick >= this.fxList.Count) //if position is out of range, go back to 0
          this.itemToPick = 0;

        return toPlay;
      }
    }

    public bool HasEffects()
    {
      if (this.fxList == null || this.fxList.Count == 0)
        return false;

      return true;
    }

    public void UpdateWeights()
    {
      this.ListWeightsArray.Clear();

      for (int i = 0; i < this.fxList.Count; i++)
      {
        FxPoolItem fx = this.fxList[i];
        for (int j = 0; j < fx.Weight; j++)
        {
          this.ListWeightsArray.Add(i);
        }
      }
    }
  }
}
