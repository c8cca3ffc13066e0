/*
 * Builds an in-memory table of scripted conversations for a Unity scene and exposes it through the
 * public AllDialog field. Each key maps to a loosely typed record holding an opening line and
 * three player prompts, each paired with a reply. Most records also carry a prefab name, a world
 * position and a rotation about the vertical axis only. The constructor fills the table with one
 * long, fixed run of Add calls, so the data is complete as soon as the object exists and nothing
 * else in the class writes to it. Two records carry only text and no placement fields, so code
 * that reads placement cannot assume those keys exist on every record. Because record values are
 * typed as object, every value read back has to be cast to string, Dictionary<string, string>,
 * Vector3 or Quaternion.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A plain class with no base type, so it is created with new rather than attached to a GameObject.
/// Each new instance rebuilds the whole table from scratch, and instances share no state.
/// </summary>
public class DialogData
{
    /// <summary>
    /// Lookups use the default string comparer, so they are case-sensitive and must match the name
    /// exactly, spaces included. "Martha", the front desk, and "Nora Vale" are two separate
    /// entries, though Martha's greeting also says the name Nora.
    /// </summary>
    public Dictionary<string, object> AllDialog = new Dictionary<string, object>();

    /// <summary>
    /// Every record is built the same way. Two locals are declared: an outer Dictionary&lt;string,
    /// object&gt; for the record and an inner Dictionary&lt;string, string&gt; for its branches.
    /// The inner one is filled, stored under "Branches", and the record is then added to AllDialog
    /// under the character's key. Dictionary.Add throws ArgumentException on a duplicate key. A
    /// repeated character key, a repeated prompt within one character, or a repeated field name
    /// within one record therefore makes this constructor throw, and no instance is produced.
    /// </summary>
    public DialogData()
    {
        // Game start  ***PLACE ALWAYS ON TOP OF LIST***
        var Nor1 = new Dictionary<string, object>();
        // Branch keys are the exact text of a player prompt and values are the reply to it. The
        // prompt text is both what is shown and the identifier, so rewording a prompt also changes
        // its key.
        var NoraBranches1 = new Dictionary<string, string>();

        // Every record in this constructor has an "InitialStatement" string; it is the only field
        // besides "Branches" that is present on all records.
        Nor1.Add("InitialStatement", "Hey there! My name is Nora. Welcome to raltetra!");
        // Each record in this constructor receives exactly three branches. Nothing enforces that
        // count; it is only how the data is written.
        NoraBranches1.Add("Hi Nora, it is my first day here", "Great! We are excited to have you as a part of our team! ");
        NoraBranches1.Add("Can you tell me a little bit about raltetra?", "raltetra is a management and technology consulting partner that aims to improve your business. Our passion is helping our clients refine, enhance, and automate their business.");
        NoraBranches1.Add("What do I do now?", "Why don't you start getting to know some of the people around the office. When you are finished, please come talk to me again.");

        // The record stores a reference to the inner dictionary, not a copy. Any later change made
        // through NoraBranches1 would show up in AllDialog, although nothing here touches it after
        // this line.
        Nor1.Add("Branches", NoraBranches1);
        // The key "Martha" is the opening conversation at the front desk, separate from the
        // in-office character stored under "Nora Vale".
        AllDialog.Add("Martha", Nor1);

        // End game
        var End1 = new Dictionary<string, object>();
        // The "End Game" record follows the same shape as the first record: text and branches
        // only, with no placement fields.
        var EndBranches1 = new Dictionary<string, string>();

        End1.Add("InitialStatement", "You did it! Did you have fun learning more about raltetra and the people that make it great?");
        EndBranches1.Add("Did I hear something about a prize?", "You bet! Come see the REAL me sometime for your reward!");
        EndBranches1.Add("I had a great time!", "Awesome! We always enjoy company so please come by anytime!");
        // This prompt repeats one from the first record word for word. That causes no collision
        // because each record owns a separate branch dictionary, and uniqueness is only required
        // within one dictionary.
        EndBranches1.Add("What do I do now?", "Maybe you missed some of the conversation pieces? Feel free to roam around and chat!");

        End1.Add("Branches", EndBranches1);
        // The key contains a space and a capital G, and lookups must reproduce it exactly under
        // the default case-sensitive comparer.
        AllDialog.Add("End Game", End1);

        // From this record on, each record adds three placement fields after "Branches". The order
        // of the Add calls within a record has no effect on lookups by key.
        var Gra1 = new Dictionary<string, object>();
        var GrantBranches1 = new Dictionary<string, string>();

        // Greetings are stored as literal text with no placeholders. Nothing in this class
        // substitutes values into them.
        Gra1.Add("InitialStatement", "Hey there! Grant Moody. What's up?");
        GrantBranches1.Add("What do you do around here?", "A little bit of CRM and SharePoint, some mobile development, and even some PHP for the government side.");
        GrantBranches1.Add("What can you tell me about Paige Harlow?", "Ha! Paige is a lot of fun to work with, but you have to ask her about picking a place for lunch! LOL!");
        GrantBranches1.Add("Do you play Destiny 2?", "Like crazy! Do you? What's your gamertag? We should totally party up for a raid!");

        Gra1.Add("Branches", GrantBranches1);
        // Only three distinct PrefabName values appear in the whole table: the two generic ones
        // and one character-specific name. The string is stored as written; this class does not
        // check it against any asset.
        Gra1.Add("PrefabName", "GenericMale");
        // The Vector3 is a struct, so it is boxed when added as object. Unboxing requires the
        // exact type: (Vector3)record["Position"] works, while a cast to any other type throws
        // InvalidCastException. The Y component is Unity's vertical axis.
        Gra1.Add("Position", new Vector3(24.77f, 0f, 34.72f));
        // Quaternion.Euler takes degrees about X, Y and Z, and in every record only Y is nonzero,
        // so characters turn only about the vertical axis. For example, 213° carries forward (0,
        // 0, 1) to (sin 213°, 0, cos 213°) ≈ (-0.54, 0, -0.84), so the character faces mostly
        // toward -Z. Angles above 180 are accepted as written; 213 turns the same way as -147.
        Gra1.Add("Rotation", Quaternion.Euler(0, 213, 0));
        // Character keys are a given name and a family name joined by a single space. The key
        // differs from the short name some greetings use.
        AllDialog.Add("Grant Moody", Gra1);

        var Pai1 = new Dictionary<string, object>();
        var PaigeBranches1 = new Dictionary<string, string>();

        Pai1.Add("InitialStatement", "Haiiii!!! I'm Paige!");
        PaigeBranches1.Add("What's your story?", "Oh, I work on the mobile team creating native and hybrid mobile apps. I also do some PHP and Classic ASP work for the government side.");
        PaigeBranches1.Add("Tell me more about this place.", "Hmm. Well, we are a pretty close-knit group but with plenty of room for more! You know, Victor Vale is our President and would have a lot of good background on the company to share!");
        PaigeBranches1.Add("Can you help me pick a place for lunch?", "Uh... wait! Did Grant put you up to this? LOL! I am so indecisive about that and he teases me constantly!");

        Pai1.Add("Branches", PaigeBranches1);
        Pai1.Add("PrefabName", "GenericFemale");
        Pai1.Add("Position", new Vector3(0.9419f, 0, 34.85f));
        // Fractional degrees such as 163.61f are passed straight to Quaternion.Euler; no rounding
        // happens here.
        Pai1.Add("Rotation", Quaternion.Euler(0, 163.61f, 0));
        AllDialog.Add("Paige Harlow", Pai1);
        
        var Victor1 = new Dictionary<string, object>();
        var VictorBranches1 = new Dictionary<string, string>();

        Victor1.Add("InitialStatement", "Hey! Welcome to raltetra! I'm Victor.");
        VictorBranches1.Add("How long have you been here?", "I've been at raltetra for over 15 years. I was employee #2! It's been fun to see our growth and still remain a fun and exciting place to work.");
        VictorBranches1.Add("Can you give some background on the company?", "Sure! At our heart we are always a true consultancy with various technology tools at our disposal as needed.");
        // Reply text often names another character, but that is plain text. Nothing in this class
        // links it to that character's key, so renaming a key leaves such mentions unchanged.
        VictorBranches1.Add("What technology tools are involved?", "Our primary mix is CRM, SharePoint, and mobile... sort of a trifecta! Ha! You should ask Simon Fisk about that!");

        Victor1.Add("Branches", VictorBranches1);
        Victor1.Add("PrefabName", "GenericMale");
        Victor1.Add("Position", new Vector3(26.98f, 0f, 22.36f));
        Victor1.Add("Rotation", Quaternion.Euler(0, 245.84f, 0));
        AllDialog.Add("Victor Vale", Victor1);

        var Simon1 = new Dictionary<string, object>();
        var SimonBranches1 = new Dictionary<string, string>();

        Simon1.Add("InitialStatement", "Welcome! I'm Simon Fisk.");
        // The trailing "...?" is part of the key, so matching this branch requires the punctuation
        // exactly as written.
        SimonBranches1.Add("Victor said to ask you about the trifecta...?", "Dangit Victor! Of course he did. That's his term for beating me in racquetball 3 games in a row. Brutal! I'll never hear the end of that!");
        SimonBranches1.Add("What does the Mobile Practice Lead do here?", "My team and I make sure that each mobile-focused project component is delivered as expected and that we keep up on the latest and greatest trends so we can better serve our clients.");
        SimonBranches1.Add("What sort of tools do you use?", "Most of the time we make hybrid mobile apps using web technologies such as HTML5, CSS3, and JavaScript to deliver lower-cost, high-quality apps to mutliple devices at once. Usually we talk to the server through web services... Dexter Lorne could tell you about those!");

        Simon1.Add("Branches", SimonBranches1);
        Simon1.Add("PrefabName", "GenericMale");
        Simon1.Add("Position", new Vector3(6.5f, 0f, 33.5f));
        Simon1.Add("Rotation", Quaternion.Euler(0, 191.8f, 0));
        AllDialog.Add("Simon Fisk", Simon1);

        var Dexter1 = new Dictionary<string, object>();
        var DexterBranches1 = new Dictionary<string, string>();

        Dexter1.Add("InitialStatement", "Hi! I'm Dexter, Microsoft Practice Lead.");
        DexterBranches1.Add("Tell me about the technologies you utilize.", "Well, everything really! LOL! We look at the client need and where they want to go and apply Dynamics CRM, SharePoint, SQL Server, and more as needed to get them there.");
        DexterBranches1.Add("Do you ever develop custom applications?", "Definitely, but when possible we try to find a lower-cost platform approach that gets us close to what the need is and then configure or customize on top of that. Quinn Baxley does a lot of that.");
        DexterBranches1.Add("Simon mentioned web services?", "Oh yeah, apps can communicate heavily with the large data repositories through an API exposed on the web. It regulates the activites that can be done and returns data requested of it if the user is allowed to have it.");

        Dexter1.Add("Branches", DexterBranches1);
        Dexter1.Add("PrefabName", "GenericMale");
        Dexter1.Add("Position", new Vector3(22.21f, 0f, 38.6f));
        Dexter1.Add("Rotation", Quaternion.Euler(0, 170.51f, 0));
        // The key text is the only thing that identifies a character. A second record added under
        // an existing key would throw here rather than replace the first.
        AllDialog.Add("Dexter Lorne", Dexter1);

        var Qui1 = new Dictionary<string, object>();
        var QuinnBranches1 = new Dictionary<string, string>();

        Qui1.Add("InitialStatement", "What? Oh hey! Yeah, I'm Quinn!");
        QuinnBranches1.Add("Are sitting on a giant ball?", "Oh, well, yeah. I just, I sort of - there are a lot of benefits to a yoga ball, right? It's good for, like, posture and if you have energy to burn... you bounce! ");
        QuinnBranches1.Add("I heard you configure and customize CRM and SharePoint.", "Oh yeah. Yeah. Well. They let me play with that. A lot. Not bad for a former Math teacher, huh?");
        QuinnBranches1.Add("Tell me more about yourself.", "Well, ok. Um. I am married, have 2 kids. Went to Stanford. Oh, and I love fresh veggies. I mean, so does Tessa, so...");

        Qui1.Add("Branches", QuinnBranches1);
        Qui1.Add("PrefabName", "GenericMale");
        // The integer literal 5 converts implicitly to 5f for the Vector3 constructor, so mixing
        // int and float literals in one position is valid.
        Qui1.Add("Position", new Vector3(5, 0.01f, 21.5f));
        // With a yaw of 71°, forward (0, 0, 1) becomes about (0.95, 0, 0.33), so the character
        // faces mostly toward +X.
        Qui1.Add("Rotation", Quaternion.Euler(0, 71, 0));
        AllDialog.Add("Quinn Baxley", Qui1);

        var Tes1 = new Dictionary<string, object>();
        var TessaBranches1 = new Dictionary<string, string>();

        Tes1.Add("InitialStatement", "Hello! My name is Tessa!");
        TessaBranches1.Add("What does marketing at raltetra look like?", "I put together social media posts, write blogs, and find new ways to get the word about raltetra out to the public.");
        TessaBranches1.Add("What other activities do you participate in?", "I am a huge fan of Agile Games which is an raltetra original Meetup started by Irene Holt. You should ask her to hear more about it!");
        TessaBranches1.Add("How do you feel about Leslie Jones?", "I think she is great! One of the best comedians of our time!");

        Tes1.Add("Branches", TessaBranches1);
        Tes1.Add("PrefabName", "GenericFemale");
        Tes1.Add("Position", new Vector3(23.81f, 0f, 31.37f));
        Tes1.Add("Rotation", Quaternion.Euler(0, 245.4f, 0));
        AllDialog.Add("Tessa Marlow", Tes1);

        var Ire1 = new Dictionary<string, object>();
        var IreneBranches1 = new Dictionary<string, string>();

        Ire1.Add("InitialStatement", "Hey! I'm Irene Holt, VP of our Project Management Office or PMO.");
        IreneBranches1.Add("Can you tell me more about Agile Games?", "For sure! I started Agile Games with other members of our PMO to promote the Agile methodology of project management while also getting out and being a positive face for the company.");
        IreneBranches1.Add("What does the PMO do?", "We oversee projects across raltetra and connect the best resources for the job. We also make sure development is on time and within budget.");
        IreneBranches1.Add("Any advice for me?", "You seem like a nice person, so watch out for Victor! LOL! Poor Nora has to deal with him every day! Just ask her!");

        Ire1.Add("Branches", IreneBranches1);
        Ire1.Add("PrefabName", "GenericFemale");
        Ire1.Add("Position", new Vector3(25.04f, 0f, 26.03f));
        Ire1.Add("Rotation", Quaternion.Euler(0, 159.8f, 0));
        AllDialog.Add("Irene Holt", Ire1);

        var Nora2 = new Dictionary<string, object>();
        var NoraBranches2 = new Dictionary<string, string>();

        Nora2.Add("InitialStatement", "Hi! I'm Nora! I'm a member of People Ops and help manage the office.");
        NoraBranches2.Add("What is People Ops?", "Formerly called HR, People Operations (or POps for short) is all about maintaining employee engagement at all levels and ensuring people's needs are being met wherever they may be.");
        NoraBranches2.Add("I hear I should watch out for Victor...", "Awww, he's not so bad - I mean I did marry him! He and Irene Holt like to give each other a hard time. It's all in good fun!");
        NoraBranches2.Add("How could I get to know more about life at raltetra?", "The people are what make raltetra so great, so maybe talk to Colin Reed about his adventures in development!");

        Nora2.Add("Branches", NoraBranches2);
        // This is the only record whose PrefabName is neither of the two generic values.
        Nora2.Add("PrefabName", "Nora");
        // A Y value of 0.51 lifts this position above the many records that use 0 or 0.01.
        // Vertical offsets vary per record and are stored exactly as typed.
        Nora2.Add("Position", new Vector3(11.54f, 0.51f, 6.76f));
        // A yaw of 180° carries forward (0, 0, 1) to (0, 0, -1), so this character faces straight
        // toward -Z.
        Nora2.Add("Rotation", Quaternion.Euler(0, 180, 0));
        AllDialog.Add("Nora Vale", Nora2);

        var Col1 = new Dictionary<string, object>();
        var ColinBranches1 = new Dictionary<string, string>();

        Col1.Add("InitialStatement", "Oh, hey! I'm Colin Reed. I'm a developer here.");
        ColinBranches1.Add("Tell me about your development adventures here.", "I'm not sure they are THAT exciting, but I do love a good challenge. I like picking apart a problem and truly understanding what is the best engineering approach to solve it.");
        ColinBranches1.Add("What are you into?", "Beyond CamelCase in SharePoint, I love learning new styles of pottery and stretching my technical knowledge with new things.");
        ColinBranches1.Add("Do you ever get stuck on a problem?", "Definitely. Thankfully I have a great group of people to collaborate with or at least be my rubber duck - but you would have to ask Molly Stroud about that!");

        Col1.Add("Branches", ColinBranches1);
        Col1.Add("PrefabName", "GenericMale");
        Col1.Add("Position", new Vector3(3.65f, 0.57f, 2.37f));
        Col1.Add("Rotation", Quaternion.Euler(0, 288.72f, 0));
        AllDialog.Add("Colin Reed", Col1);

        var Mol1 = new Dictionary<string, object>();
        var MollyBranches1 = new Dictionary<string, string>();

        Mol1.Add("InitialStatement", "Yeah? Oh hi! I'm Molly.");
        MollyBranches1.Add("What do you do at raltetra?", "I am a project member with the Project Management Office (or PMO). I oversee some of the projects that we work on here.");
        MollyBranches1.Add("I heard about a rubber duck...?", "Haha! Yeah, \"rubber ducking\" something we use here that I am a huge fan of. You talk out loud about your problem and attempted solutions to anything, even a rubber duck. Seriously! The process can help you better wrap your mind around the issue and often find a solution on your own!");
        MollyBranches1.Add("Do you oversee any projects for the federal government?", "No, actually we have a dedicated PM for federal government projects. You should talk to Wendy Pike!");

        Mol1.Add("Branches", MollyBranches1);
        Mol1.Add("PrefabName", "GenericFemale");
        // This record shares X = 5 and Y = 0.01 with two other records and differs only in Z: 24.5
        // here, 21.5 and 17.5 in the others, which is 3 and 4 units apart along Z.
        Mol1.Add("Position", new Vector3(5, 0.01f, 24.5f));
        Mol1.Add("Rotation", Quaternion.Euler(0, 98f, 0));
        AllDialog.Add("Molly Stroud", Mol1);

        var Wen1 = new Dictionary<string, object>();
        var WendyBranches1 = new Dictionary<string, string>();

        Wen1.Add("InitialStatement", "Hi! I'm Wendy Pike!");
        WendyBranches1.Add("You work on federal government projects?", "Yes, one of my roles at raltetra is to manage those projects. It's a big responsibility, but my project teams are always up for the task!");
        WendyBranches1.Add("What types of projects do you manage?", "As a member of the Project Management Office (PMO) I oversee a variety of projects including web apps, mobile app development, and the list goes on!");
        WendyBranches1.Add("How do you keep track of it all?", "For the most part we use Team Foundation Services (TFS) for tracking projects. Howard Kemp always makes sure we have the latest and greatest version to make our lives easier!");

        Wen1.Add("Branches", WendyBranches1);
        Wen1.Add("PrefabName", "GenericFemale");
        Wen1.Add("Position", new Vector3(5, 0.01f, 17.5f));
        // Records with the same X but different Z, like this one, can also have different yaw
        // angles. Position and rotation are set independently for each record.
        Wen1.Add("Rotation", Quaternion.Euler(0, 118f, 0));
        AllDialog.Add("Wendy Pike", Wen1);

        var How1 = new Dictionary<string, object>();
        var HowardBranches1 = new Dictionary<string, string>();

        How1.Add("InitialStatement", "Hey there! Howard Kemp, VP of Technical Services.");
        HowardBranches1.Add("What is technical services?", "Well, it really covers the servers, power, and software to support our projects as well as oversight of the various Practice Leads from a development perspective.");
        HowardBranches1.Add("It sounds like you manage a lot!", "Eh, it's not too bad. I do have a lot of help keeping the Interwebs alive and the devs coding away from Arthur Lind!");
        HowardBranches1.Add("You manage Team Foundation Services too?", "It's one of the many platforms we use collectively to help us organize better.");

        How1.Add("Branches", HowardBranches1);
        How1.Add("PrefabName", "GenericMale");
        How1.Add("Position", new Vector3(28.06f, 0f, 33.94f));
        How1.Add("Rotation", Quaternion.Euler(0, 244.1f, 0));
        AllDialog.Add("Howard Kemp", How1);

        var Art1 = new Dictionary<string, object>();
        var ArthurBranches1 = new Dictionary<string, string>();

        Art1.Add("InitialStatement", "Hey. I'm Arthur Lind with Technical Services.");
        // Prompts and replies are plain string values with no length limit or formatting codes.
        // Nothing here trims or validates them.
        ArthurBranches1.Add("So you're the guy keeping the Interwebs alive, huh?", "Who said that? Howard? Sounds like him. Yeah, I help keep our internal and client connectivity in top shape!");
        ArthurBranches1.Add("What technologies do you get to play with?", "Oh wow, there's a lot! CRM, SharePoint, cloud hosting platforms like Azure and Amazon Web Services (AWS) to name a few.");
        ArthurBranches1.Add("Do you support remote workers?", "For sure! A few of our people like Ruth Calloway have been at a client site for a project's duration.");

        Art1.Add("Branches", ArthurBranches1);
        Art1.Add("PrefabName", "GenericMale");
        Art1.Add("Position", new Vector3(12.39f, 0f, 11.42f));
        Art1.Add("Rotation", Quaternion.Euler(0, 164.4f, 0));
        AllDialog.Add("Arthur Lind", Art1);

        var Ruth1 = new Dictionary<string, object>();
        var RuthBranches1 = new Dictionary<string, string>();

        Ruth1.Add("InitialStatement", "Hi!! I'm Ruth Calloway!");
        RuthBranches1.Add("What do you do for raltetra?", "Aside from keeping the office fed with my delicious home baked goods, I'm a SharePoint Analyst. I listen to clients' data and file access pains and implement SharePoint configurations to support their needs.");
        RuthBranches1.Add("Have you been on a client site?", "Oh, sure! It's a nice change of scenery while staying connected and engaged with raltetra remotely.");
        RuthBranches1.Add("Do you typically work alone?", "It varies but usually not. Lately I have been working with Leo Brandt. Boy, he scares easily!");

        Ruth1.Add("Branches", RuthBranches1);
        Ruth1.Add("PrefabName", "GenericFemale");
        Ruth1.Add("Position", new Vector3(10.79f, 0f, 17.22f));
        Ruth1.Add("Rotation", Quaternion.Euler(0, 242.1f, 0));
        AllDialog.Add("Ruth Calloway", Ruth1);

        var Leo1 = new Dictionary<string, object>();
        var LeoBranches1 = new Dictionary<string, string>();

        Leo1.Add("InitialStatement", "AHHH! Whew - you startled me. Sorry, I'm Leo Brandt.");
        LeoBranches1.Add("I heard you scare easily...", "Wait... Did you hear something? Sorry. Anyway, it's true - I don't care for scary things.");
        LeoBranches1.Add("What is your typical role on projects?", "I guess I am part business analyst and part project manager. I like digging in to find real pain points for clients and coming up with an approach for resolving them.");
        LeoBranches1.Add("Have any tips or advice for me?", "Sure! First of all, aerial photography is awesome. Random, I know. Second, talk to Clara Ashby if you have anything to get off your chest. She's a great listener and really cares to help resolve roadblocks for raltetra employees.");

        Leo1.Add("Branches", LeoBranches1);
        Leo1.Add("PrefabName", "GenericMale");
        Leo1.Add("Position", new Vector3(1.83f, 0f, 7.29f));
        Leo1.Add("Rotation", Quaternion.Euler(0, 175.3f, 0));
        // Every placed record is complete once its four Add calls follow "Branches"; the table
        // insert comes last, after all fields are set.
        AllDialog.Add("Leo Brandt", Leo1);

        var Cla1 = new Dictionary<string, object>();
        var ClaraBranches1 = new Dictionary<string, string>();

        Cla1.Add("InitialStatement", "Hi-hi! I'm Clara Ashby, VP of People Operations!");
        ClaraBranches1.Add("People Operations... tell me more about that!", "Along with Nora Vale, People Ops (for short) is here to glue together the needs of the business for talented individuals that are candidates for joining our team as well as taking care of those that are already employed here.");
        ClaraBranches1.Add("Leo says you are a good listener.", "Well, I try, for sure. I like to hear new ideas for doing things or feedback on the way things are being done now. You never know where positive change will come from!");
        ClaraBranches1.Add("Any benefits to highlight?", "We have so many, but one of our newest is the \"eBOK\" or raltetra Body of Knowledge. This cool program allows our employees to request time, materials, or just about anything for self-improvement or improvement of our community.");

        Cla1.Add("Branches", ClaraBranches1);
        Cla1.Add("PrefabName", "GenericFemale");
        Cla1.Add("Position", new Vector3(29.53f, 0.4f, 14.88f));
        Cla1.Add("Rotation", Quaternion.Euler(0, 267.6f, 0));
        AllDialog.Add("Clara Ashby", Cla1);

        var Ross1 = new Dictionary<string, object>();
        var RossBranches1 = new Dictionary<string, string>();

        // The \" escapes are C# syntax. The stored greeting contains plain double-quote
        // characters.
        Ross1.Add("InitialStatement", "Hello! I'm Ross \"Tank\" Whitfield.");
        // This prompt key includes literal double-quote characters, so an exact match has to
        // include them as well.
        RossBranches1.Add("Wait - why do people call you \"Tank\"?", "Hm. I have no idea...");
        RossBranches1.Add("You're into fitness I hear?", "I recently got into running 5K marathons locally and have encouraged the team here to get involved for our combined benefit!");
        RossBranches1.Add("What does an Application Architect do?", "We build out the architecture, design, and technical specs of systems for our clients.");

        Ross1.Add("Branches", RossBranches1);
        Ross1.Add("PrefabName", "GenericMale");
        // This position shares X = 15.3 and Y = 0.63 with another record further down, whose Z is
        // 28.19. The two are 35.77 - 28.19 = 7.58 units apart along Z.
        Ross1.Add("Position", new Vector3(15.3f, 0.63f, 35.77f));
        Ross1.Add("Rotation", Quaternion.Euler(0, 251.1f, 0));
        AllDialog.Add("Ross Whitfield", Ross1);

        var Fel1 = new Dictionary<string, object>();
        var FelixBranches1 = new Dictionary<string, string>();

        Fel1.Add("InitialStatement", "Hello! I'm Felix Dunmore.");
        FelixBranches1.Add("What does the sales team look like at raltetra?", "We are a small but mighty group and really focus on spending time with partners and listening to their pain points instead of rationalizing a solution for them.");
        FelixBranches1.Add("I hear you fan of local beers!", "That's right! You should follow me on Untappd! I love a good IPA!");
        FelixBranches1.Add("Do you blog?", "A lot - and sometimes to my detriment. A couple of articles from years ago keep generating emails and questions even now!");

        Fel1.Add("Branches", FelixBranches1);
        Fel1.Add("PrefabName", "GenericMale");
        Fel1.Add("Position", new Vector3(15.3f, 0.63f, 28.19f));
        Fel1.Add("Rotation", Quaternion.Euler(0, 264.2f, 0));
        AllDialog.Add("Felix Dunmore", Fel1);

        var Haz1 = new Dictionary<string, object>();
        var HazelBranches1 = new Dictionary<string, string>();

        Haz1.Add("InitialStatement", "Hello! I'm Hazel Prescott.");
        HazelBranches1.Add("What is your role at raltetra?", "I am in sales and my real passion is in staffing - connecting good people to perfect fits.");
        HazelBranches1.Add("I hear you are a ballroom dancer?", "I am! I have even traveled all over the United States to compete!");
        HazelBranches1.Add("What's this I hear about otters?", "Oh, they are adorable aren't they? Do you think Gordon would let us have one for a pet?");

        Haz1.Add("Branches", HazelBranches1);
        Haz1.Add("PrefabName", "GenericFemale");
        Haz1.Add("Position", new Vector3(11.94f, 0f, 30.68f));
        // A yaw of 270° carries forward (0, 0, 1) to (sin 270°, 0, cos 270°) = (-1, 0, 0), so this
        // character faces exactly toward -X.
        Haz1.Add("Rotation", Quaternion.Euler(0, 270f, 0));
        AllDialog.Add("Hazel Prescott", Haz1);

        var Mil1 = new Dictionary<string, object>();
        var MilesBranches1 = new Dictionary<string, string>();

        Mil1.Add("InitialStatement", "Hello! I'm Miles Garner.");
        MilesBranches1.Add("Are you listening to music?", "Oh this? Yeah, it's some music from the Electric Forest Festival. I go every year!");
        MilesBranches1.Add("I hear you are a jack of all trades!", "Well... I guess so! I work on everything from custom development, CRM, SharePoint - really wherever I am needed!");
        MilesBranches1.Add("Any advice for me?", "Only that if you get stuck or need any help with development, give me a shout!");

        Mil1.Add("Branches", MilesBranches1);
        Mil1.Add("PrefabName", "GenericMale");
        Mil1.Add("Position", new Vector3(15.45f, 0.72f, 38.19f));
        Mil1.Add("Rotation", Quaternion.Euler(0, 212.6f, 0));
        AllDialog.Add("Miles Garner", Mil1);

        // The naming pattern for the locals changes here. The names matter only inside the
        // constructor, where C# forbids declaring the same local name twice in one scope, so each
        // block needs fresh names.
        var Dean1 = new Dictionary<string, object>();
        var Dean1B1 = new Dictionary<string, string>();

        Dean1.Add("InitialStatement", "Hello! I'm Dean Whitaker.");
        Dean1B1.Add("Do you have a favorite baseball team?", "Are you serious?! I love the Cubs! I love the Bears too, but...");
        Dean1B1.Add("I keep hearing you are the Scribe expert. Can you tell me a little about it?", "To put it simply Scribe is used to take data from one system to another. It has a bunch of built in connetors that make it great for pushing data to Dynamics 365.");
        Dean1B1.Add("Any good places to eat around here?", "You HAVE to go to Ale Emporium. Definitely try some wings Hermanaki style!");

        Dean1.Add("Branches", Dean1B1);
        Dean1.Add("PrefabName", "GenericMale");
        Dean1.Add("Position", new Vector3(11.52f, 0f, 38.08f));
        // This rotation is identical to the previous record's. Records may share any field value;
        // only keys within a single dictionary must be unique.
        Dean1.Add("Rotation", Quaternion.Euler(0, 212.6f, 0));
        AllDialog.Add("Dean Whitaker", Dean1);

        var Nolan1 = new Dictionary<string, object>();
        var Nolan1B1 = new Dictionary<string, string>();

        Nolan1.Add("InitialStatement", "Hello! I'm Nolan Ferris.");
        Nolan1B1.Add("What's up with that Jackie Chan doll that's floating around the office?", "That doll is an \"Action Figure\" please don't insult Jackie by calling him a doll.");
        Nolan1B1.Add("Why do people here call you Dr. Ferris?", "Well a few years back I changed professions *wink wink*. You should really ask Irene Holt why she is known as the Hobo of the office.");
        Nolan1B1.Add("I hear you like Dad jokes...What is your best one?", "Why couldn't the bicycle stand? Because it was two tired! GET IT!?! TWO TIRED!!!");

        Nolan1.Add("Branches", Nolan1B1);
        Nolan1.Add("PrefabName", "GenericMale");
        Nolan1.Add("Position", new Vector3(9.77f, 0f, 28.08f));
        Nolan1.Add("Rotation", Quaternion.Euler(0, 237.7f, 0));
        AllDialog.Add("Nolan Ferris", Nolan1);

        var EdwinS1 = new Dictionary<string, object>();
        var EdwinS1B1 = new Dictionary<string, string>();

        EdwinS1.Add("InitialStatement", "Hey there! Edwin Sorrell. What's up?");
        // Replies may contain bracketed stage text such as "[trails off]". It is stored as
        // ordinary characters and not treated specially here.
        EdwinS1B1.Add("What do you do around here?", "Other than make sarcastic remarks? ... [trails off]");
        EdwinS1B1.Add("What can you tell me about?", "A little bit about everything, not a lot about anything.");
        EdwinS1B1.Add("OK... do you even still work here?", "I am going to redirect you to Philip Greer in accounting.");

        EdwinS1.Add("Branches", EdwinS1B1);
        EdwinS1.Add("PrefabName", "GenericMale");
        EdwinS1.Add("Position", new Vector3(1.98f, 0.43f, 28.08f));
        EdwinS1.Add("Rotation", Quaternion.Euler(0, 158.1f, 0));
        AllDialog.Add("Edwin Sorrell", EdwinS1);

        var RobinT1 = new Dictionary<string, object>();
        var RobinT1B1 = new Dictionary<string, string>();

        RobinT1.Add("InitialStatement", "Hello! I'm Robin Tate.");
        RobinT1B1.Add("What do you do at raltetra?", "I am a project manager and part of the assessment team. I help reel in new business and also manage the projects when they kick off!");
        RobinT1B1.Add("I hear you like to travel.", "Well, I certainly have done a fair bit of it! I even lived in Costa Rica for a few years!");
        RobinT1B1.Add("Is that a FitBit you're wearing?", "Don't get me started. This is like my 10th one!");

        RobinT1.Add("Branches", RobinT1B1);
        RobinT1.Add("PrefabName", "GenericFemale");
        RobinT1.Add("Position", new Vector3(4.62f, 0.7f, 35.88f));
        RobinT1.Add("Rotation", Quaternion.Euler(0, 255.3f, 0));
        AllDialog.Add("Robin Tate", RobinT1);

        var PhilipG1 = new Dictionary<string, object>();
        var PhilipG1B1 = new Dictionary<string, string>();

        PhilipG1.Add("InitialStatement", "Hello! I'm Philip Greer.");
        PhilipG1B1.Add("What do you do around here?", "I manage the finances and make sure you receieve you paycheck. Some call me the most important person in the office!");
        PhilipG1B1.Add("Is there anything I need to keep in mind?", "Don't forget to put your time into Harvest DAILY!");
        PhilipG1B1.Add("I hear you never lose an argument. Is that true?", "I can be very persuasive. The only argument I lose is to my wife.");

        PhilipG1.Add("Branches", PhilipG1B1);
        PhilipG1.Add("PrefabName", "GenericMale");
        PhilipG1.Add("Position", new Vector3(27.45f, 0.7f, 30.67f));
        // This rotation again repeats one used by the record just before it. The same rule
        // applies: duplicate values are allowed, duplicate keys are not.
        PhilipG1.Add("Rotation", Quaternion.Euler(0, 255.3f, 0));
        AllDialog.Add("Philip Greer", PhilipG1);

        var GordonT1 = new Dictionary<string, object>();
        var GordonT1B1 = new Dictionary<string, string>();

        GordonT1.Add("InitialStatement", "Hello! I'm Gordon Thorne.");
        GordonT1B1.Add("So you own the company?", "Technically, but the company is just a name and a place. The people here are what really make it anything.");
        GordonT1B1.Add("When did you start raltetra?", "We officially launched in 1998 and have continued to grow our expertise and team ever since.");
        GordonT1B1.Add("I hear you are a Stanford guy.", "Woah - what does that mean? I played soccer for both Stanford and Indiana University and am proud of both!");

        GordonT1.Add("Branches", GordonT1B1);
        GordonT1.Add("PrefabName", "GenericMale");
        // This is the last Add. A new character can go after it, but the "Martha" entry must remain
        // the first one inserted.
        GordonT1.Add("Position", new Vector3(29.45f, 0.51f, 7.04f));
        // The rotation is the last field of the final record. Each record in this constructor ends
        // with "Rotation" before its table insert.
        GordonT1.Add("Rotation", Quaternion.Euler(0, 261.7f, 0));
        // After this insert the constructor returns with 29 entries in AllDialog, 27 of which have
        // PrefabName, Position and Rotation. Because AllDialog is a public, mutable field, any
        // holder of the instance can still add or remove entries afterward.
        AllDialog.Add("Gordon Thorne", GordonT1);
    }
}
