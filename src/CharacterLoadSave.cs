/*
 * Stores the hero's stats, name and death count, plus the inn and first-training completion flags,
 * in a text file in a fixed folder, one value per line. The file is read back in the same order.
 * Save and Load depend on matching line positions. A field added to one must be added at the same
 * place in the other, and files written before the change will then fail to load. The floor
 * objects are passed to both methods, but their state is neither written nor read.
 */
using System;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10;
using The_Chronicles_of_Solteza.Characters;

namespace The_Chronicles_of_Solteza
{
    class CharacterLoadSave
    {
        public CharacterLoadSave()
        { }
        public void Save(Hero hero, Inn inn, Training firstTraining, FloorOne one, FloorTwo two, FloorThree three, FloorFour four, FloorFive five)
        {
            // CreateDirectory needs the folder to exist before the writer opens a file in it, so
            // it is made on the first save.
            if (!System.IO.Directory.Exists("c:\\TheChroniclesOfSolteza"))
            {
                System.IO.Directory.CreateDirectory("c:\\TheChroniclesOfSolteza");
            }
            // This StreamWriter constructor overwrites any earlier save rather than appending to
            // it.
            System.IO.StreamWriter stream = new System.IO.StreamWriter("c:\\TheChroniclesOfSolteza\\PlayerData.txt");
            stream.WriteLine(hero.health);
            stream.WriteLine(hero.maxHealth);
            stream.WriteLine(hero.minMagic);
            stream.WriteLine(hero.maxMagic);
            stream.WriteLine(hero.xp);
            stream.WriteLine(hero.level);
            stream.WriteLine(hero.gold);
            stream.WriteLine(hero.minAttack);
            stream.WriteLine(hero.maxAttack);
            // The name is written as plain text. Load reads it back without parsing.
            stream.WriteLine(hero.Identifier);
            // Booleans are written as "True" or "False", which is the form bool.Parse accepts on
            // load.
            stream.WriteLine(inn.completeFirst);
            stream.WriteLine(firstTraining.complete);
            stream.WriteLine(hero.minHeal);
            stream.WriteLine(hero.maxHeal);
            stream.WriteLine(hero.magicBonus);
            stream.WriteLine(hero.attackBonus);
            stream.WriteLine(hero.healBonus);
            stream.WriteLine(hero.healthBonus);
            stream.WriteLine(hero.armorBonus);
            stream.WriteLine(hero.deathCount);
            stream.WriteLine(hero.armor);
            // Closing flushes the buffered lines to disk. Without it, the file may be left empty
            // or cut short.
            stream.Close();
            Console.WriteLine("Game Save successful");
            Console.WriteLine("Press enter to continue...");
            Console.ReadLine();
            Console.Clear();
        }
        /// <summary>
        /// Fills the passed objects in place, reading lines in the exact order Save wrote them. If
        /// there is no save file yet, the StreamReader constructor throws before any field changes.
        /// </summary>
        public void Load(Hero hero, Inn inn, Training firstTraining, FloorOne one, FloorTwo two, FloorThree three, FloorFour four, FloorFive five)
        {
            using System.IO.StreamReader stream = new System.IO.StreamReader("c:\\TheChroniclesOfSolteza\\PlayerData.txt");
            // int.Parse and bool.Parse throw on a missing or edited line; a short file gives a
            // null line and also throws. The using closes the file then too.
            hero.health = int.Parse(stream.ReadLine());
            hero.maxHealth = int.Parse(stream.ReadLine());
            hero.minMagic = int.Parse(stream.ReadLine());
            hero.maxMagic = int.Parse(stream.ReadLine());
            hero.xp = int.Parse(stream.ReadLine());
            hero.level = int.Parse(stream.ReadLine());
            hero.gold = int.Parse(stream.ReadLine());
            hero.minAttack = int.Parse(stream.ReadLine());
            hero.maxAttack = int.Parse(stream.ReadLine());
            hero.Identifier = stream.ReadLine();
            inn.completeFirst = bool.Parse(stream.ReadLine());
            firstTraining.complete = bool.Parse(stream.ReadLine());
            hero.minHeal = int.Parse(stream.ReadLine());
            hero.maxHeal = int.Parse(stream.ReadLine());
            hero.magicBonus = int.Parse(stream.ReadLine());
            hero.attackBonus = int.Parse(stream.ReadLine());
            hero.healBonus = int.Parse(stream.ReadLine());
            hero.healthBonus = int.Parse(stream.ReadLine());
            hero.armorBonus = int.Parse(stream.ReadLine());
            hero.deathCount = int.Parse(stream.ReadLine());
            hero.armor = int.Parse(stream.ReadLine());
            stream.Close();
            // {0} is replaced by the loaded name.
            Console.WriteLine("Load Successful {0}.", hero.Identifier);
            Console.WriteLine("Press enter to continue...");
            Console.ReadLine();
            Console.Clear();
        }
    }
}
