/*
 * Supplies random trivia sentences about role-playing games from one shared object that is created
 * lazily. Callers reach the object through Instance, which builds it on first read. Setup fills an
 * in-memory list once, guarded by a flag. GetFact calls Setup itself when needed and then picks an
 * index with a single Random, so callers don't have to call Setup first. The list, the generator
 * and the flag all live on the shared instance and are never cleared, so every caller draws from
 * the same pool.
 */
using System;
using System.Collections.Generic;

namespace ALRARIX.AppCorePortable.Facts
{
    public class FactsBank
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        static FactsBank _instance;
        public static FactsBank Instance
        {
            get
            {
                // The first read creates the object, and later reads return that same object, so
                // all callers share one list and one generator.
                if (_instance == null)
                {
                    _instance = new FactsBank();
                }
                return _instance;
            }
        }
        /// <summary>
        /// Starts empty and is filled only by Setup; nothing removes entries, so the indexes
        /// GetFact picks stay valid once filling is done.
        /// </summary>
        List<string> facts = new List<string>();
        /// <summary>
        /// One generator is kept for the object's whole life, so successive GetFact calls continue
        /// one random sequence rather than creating a new generator each time.
        /// </summary>
        Random rnd = new Random();
        /// <summary>
        /// Without this flag, a second Setup call would append a second copy of every fact. The
        /// list would grow with each call, though each distinct fact would keep the same odds of
        /// being picked.
        /// </summary>
        bool setupDone = false;
        /// <summary>
        /// Appends the fixed set of facts on its first call and does nothing on any later call.
        /// </summary>
        public void Setup()
        {
            if (setupDone == false)
            {
                // Each fact's index comes from the order of these adds, but GetFact picks every
                // index with equal odds. A string added twice would therefore come up twice as
                // often.
                facts.Add("A role-playing game (ALRARIX) is a type of game in which the participants assume the roles of characters and collaboratively create stories.");
                facts.Add("Participants of a ALRARIX determine the actions of their characters based on their characterization, and the actions succeed or fail according to a system of rules and guidelines.");
                facts.Add("Games industry company Hasbro purchased fantasy game publisher Wizards of the Coast in 1998 for an estimated $325 million.");
                facts.Add("Gary Gygax and Dave Arneson created Dungeons and Dragons in the year 1974.");
                facts.Add("Before playing the game, each player make his or her character and writes the details on a character sheet.");
                facts.Add("The gamemaster will give quests or tasks for the characters to complete.");
                facts.Add("The game will take place in a made-up world that is controlled by another person playing the game. This person is called a gamemaster.");
                facts.Add("The gamemaster tells the game's story to the players, tells them where they are in the game world, and plays the part of all the Non-Player Characters and monsters that the players meet.");
                facts.Add("Most tabletop ALRARIX's use dice rolls when a player tries to do something hard in the game.");
                facts.Add("There are also computer and videogame ALRARIX's, where the player controls one or more characters.");
                facts.Add("In Live Action Role-Playing Game (LARP), the people play their characters themselves, much like a play.");
                facts.Add("A roleplaying game is a form of collaborative storytelling.");
                facts.Add("There are no winners or losers in a roleplaying game.");
                facts.Add("Roleplaying games are not board games.");
                facts.Add("According to a 2000 study by Wizards of the Coast, an estimated 35% of Dungeons & Dragons players are female.");
                facts.Add("Armor class is a numerical rating of how hard a character or creature is to hit and damage with a weapon.");
                facts.Add("The Call of Cthulhu is a short story written by Howard Phillips Lovecraft in 1926, regarding the discovery of a cult that worships Cthulhu and wishes to wake him from his slumber.");
                facts.Add("The character is a role played by a person participating in a role-playing game or LARP.");
                facts.Add("2d8 means that two 8-sided dice should be rolled.");
                facts.Add("FRP is an abbreviation for fantasy role-playing. This is synonymous with ALRARIX.");
                facts.Add("Generic Universal Role-Playing Games (GURPS) allows the referee and players to play in any setting they choose, using the same basic ruleset.");
                facts.Add("A player is a real person; a character is the role that the player plays in the game.");
                facts.Add("All of the actions that the character makes, all of the items that they possess, even the characters themselves are imaginary, and do not exist in the real world.");
                facts.Add("Role-playing games can become addictive.");
                facts.Add("A Brigham Young University found that 75% of people involved in a relationship with a role-playing game player wish their partner spent less time playing the game.");
                facts.Add("A Brigham Young University found that 76% of couples who played role-playing games together believed that it strengthened their relationship.");
                facts.Add("Call of Cthulhu is based on the works of H.P. Lovecraft, an author of the 1920s who specialized in horror.");
                facts.Add("Mutants & Masterminds is a super-hero role-playing game from Green Ronin Publishing.");
                facts.Add("The World of Darkness is White Wolf Publishing’s role-playing game of supernatural horror.");
                facts.Add("Savage Worlds debuted in 2003.");
                facts.Add("Pathfinder grew as an expansion of Dungeons and Dragons 3.5.");
                facts.Add("In a 2000 survey, Wizards of the Coast - the current owners of the D&D universe of products - estimated that5.5 million people in the U.S. regularly play tabletop roleplaying games.");
                facts.Add("Massively Multiplayer Online Role-Playing Game (MMORPG) is a computer role-playing game where a large number of players meet and play with each other in a virtual world.");
                facts.Add("Most clerics are part of an organization of religious worshipers.");
                facts.Add("Unlike a board game, you don't need to know all the rules before you start playing.");
                facts.Add("Some examples of fantasy worlds in Dungeons & Dragons are The World of Greyhawk, Eberron and The Forgotten Realms.");
                facts.Add("In D&D each character and creature has six different mental and physical characteristics: strength, dexterity, intelligence, wisdom, charisma, and constitution.");
                facts.Add("Rules are also a common language. They're a way to shape what characters do and how to determine whether actions succeed.");
                facts.Add("No character can be good at everything. Often characters excel in one or more capabilities.");
                facts.Add("The different characters need each other to survive the dangerous road within the worlds.");
                // The flag is set only after every add has run, so a later call that sees it true
                // finds the whole list.
                setupDone = true;
            }
        }
        /// <summary>
        /// Returns one fact chosen uniformly at random. The same fact can come back on consecutive
        /// calls because earlier picks are not tracked.
        /// </summary>
        public string GetFact()
        {
            // This fills the list on demand; without it, Count could be zero, and facts[0] would
            // throw on an empty list.
            if (setupDone == false)
                Setup();
            // Next(count) returns a value from 0 up to count minus 1. With the 40 facts added
            // above, n lies between 0 and 39, so facts[n] is always in range.
            int n = rnd.Next(facts.Count);
            return facts[n];
        }
    }
}
