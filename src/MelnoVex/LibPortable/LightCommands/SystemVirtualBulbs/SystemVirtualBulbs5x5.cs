/*
 * Simulates 25 lights laid out on a 5x5 grid with coordinates from -1 to 1 in steps of 0.5, all of
 * them always selected. Commands do not change any light; they only return a completed task.
 * Ordering requests sort the grid by position and return the light ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelnoVex.LibPortable;
using MelnoVex.LibPortable.LightCommands.System;
using MelnoVex.LibPortable.ListUtils;
using MelnoVex.LibPortable.Debug;
using Q42.HueApi;
using LibPortable_v2.LightCommands.Enums;

namespace MelnoVex.LibPortable.LightCommands.SystemVirtualBulbs
{
public class SystemVirtualBulbs5x5 : ILightSystemInterface
{
    public bool Enabled {get;set;} = true;
    /// <summary>
    /// Must match the 25 grid entries, because RandomUniqueLight indexes activeLightsString with
    /// it.
    /// </summary>
    int bulbCount = 25;


    List<int> activeLights = new List<int>();
    List<string> activeLightsString = new List<string>();
    List<VirtualBulbXY> activeVirtualBulbXY = new List<VirtualBulbXY>();

    private Random randomGenerator = new Random();


    /// <summary>
    /// Fills rows from the top (y = 1) down to y = -1 and, within each row, x from -1 to 1, so id =
    /// row*5 + column. For example, id 7 sits at (0, 0.5).
    /// </summary>
    public SystemVirtualBulbs5x5()
    {
       float startX = -1.0f;
       float startY = 1.0f;

       int lightCount = 0;

       for (int y = 0; y < 5; y++)
       {

          for (int x = 0; x < 5; x++)
          {
          activeLights.Add(lightCount);   
          activeLightsString.Add(lightCount.ToString());

          activeVirtualBulbXY.Add(new VirtualBulbXY(lightCount, startX ,startY));   


          startX = startX+0.5f;
          // After x reaches 1.0 the next step gives 1.5, which wraps back to -1.0 at the start of
          // the next row.
          if (startX > 1.0f){

           startX = -1.0f;   
          }
 
          lightCount++;
          }

       startY = startY - 0.5f;
      }  
    }


    /// <summary>
    /// When enabled, it awaits Task.Delay(0), which completes at once, and no light state changes.
    /// </summary>
    public async Task ExecuteLightCmd(LightCmd cmd)
    {
     if (!Enabled){
       return;
     }  
      await Task.Delay(0);
    }

    


    public List<string> RandomizedSelectedLightsIdentifiers()
    {
      return activeLightsString.ToArray().ToList().Randomize();
    }

    public string RandomUniqueLight(string oldLight)
    {
      string newLight = oldLight;
      int newLightInt = 0;

      // Ids run from 0 to 24, and draws repeat until one differs from oldLight.
      while (newLight == oldLight){
      newLightInt = randomGenerator.Next(bulbCount); 
      newLight = activeLightsString[newLightInt];
      }

      return newLight; 
    }

    public void resetOnOffMap()
    {

    }

    public List<string> SelectedLightsIdentifiers()
    {
      // Returns the internal list itself rather than a copy.
      return activeLightsString;
    }

    public List<string> PositionOrderedLightsList(LightsPositionTypes lightsPositionMode){
     List<string> orderedList = new List<string>();

     switch(lightsPositionMode)
      {
        case LightsPositionTypes.LeftToRight:
        
        // Top row first, left to right: 0, 1, 2, …, 24.
        var itemsLeftRight = activeVirtualBulbXY.OrderByDescending(o => o.Y).ThenBy(o => o.X).ToList();
        orderedList = ToIndexList(itemsLeftRight);
       break;
        
        case LightsPositionTypes.RightToLeft:
        // Bottom row first, right to left, which gives the full reverse: 24, 23, …, 0.
        var itemsRightLeft = activeVirtualBulbXY.OrderBy(o => o.Y).ThenByDescending(o => o.X).ToList();
        orderedList = ToIndexList(itemsRightLeft);
       break;
        
        case LightsPositionTypes.Ripple:
        // Sorts by distance |x|+|y| from the centre: id 12 first, then 7, 11, 13 and 17. OrderBy
        // is stable, so ties keep ascending id order.
        var itemsRipple = activeVirtualBulbXY.OrderBy(o => Math.Abs(o.X) + Math.Abs(o.Y)).ToList();
        orderedList = ToIndexList(itemsRipple);
       break;
       
       default:
           // For other modes the internal list is returned unchanged.
           orderedList = activeLightsString;
       break;
      
      }   

     return orderedList;
    }


    public class VirtualBulbXY
    {
        public string Id = "";
        public float X = 0;
        public float Y = 0;
        public float Z = 0;

        public VirtualBulbXY(int count, float posX, float posY)
        {
            Id = count.ToString();
            X = posX;
            Y = posY;
            
        }
    }

    /// <summary>
    /// Maps the sorted positions to their Id strings, keeping their order.
    /// </summary>
    List<string> ToIndexList(List<VirtualBulbXY> orderedList){
        List<string> idsList = new List<string>();

        for (int i = 0; i < orderedList.Count; i++)
        { 
           var item = orderedList[i];
           idsList.Add(item.Id.ToString()); 
        }

        return idsList;
    }


    public void SystemStart(){
    }

    public void SystemStop(){
       // Stopping only logs a message, because the virtual bulbs hold no resources.
       Dlog.s("SystemVirtualBulbs SystemStop()"); 
    }

}
}
