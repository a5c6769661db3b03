/*
 * Holds fixed display text for GameManager as field initializers. There are two dialog pools for
 * each of 29 staff roles, eight 30-entry arrays that describe the same events in the same order,
 * and three task strings for each of 37 missions. No logic runs here: every field gets its value
 * when Unity creates the GameManager component. Because the class is partial, every other
 * GameManager declaration can reach these fields directly. The private fields are not serialized,
 * so edits to the literals apply on the next run, while the one public string can be overridden by
 * a value stored in the scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    #region Variables
    /// <summary>
    /// Created empty at construction, so code that adds to it or reads its Count needs no null
    /// check. It is private and not marked for serialization, so it starts empty on every load
    /// rather than keeping values saved with the scene.
    /// </summary>
    List<float> taps = new List<float>();

    #region Staff Dialogs
    /// <summary>
    /// Each staff role has two arrays: a Thinking pool in this block and a Normal pool in the next,
    /// in the same role order. Pool lengths run from four to seven lines and differ from role to
    /// role, so any index into one must be bounded by that array's own Length. This one has six
    /// lines, valid indexes 0 to 5.
    /// </summary>
    private string[] FounderCommentsThinking = { "Starting your own venture is like climbing a huge mountain which only gets steeper", "I am lucky and very thankful for what I have", "Work hard, party harder!", "There is a lot of competition in this business. To survive you need to innovate.", "One day, my venture will be renowned globally and I will be the king of this business.", "It's better to always start small and then scale!" };
    /// <summary>
    /// This pool has five lines, but the matching Barista1CommentsNormal has four. An index valid
    /// here, such as 4, runs past the end of the Normal pool, so pick the index per array, not per
    /// role.
    /// </summary>
    private string[] Barista1CommentsThinking = { "I get to see all kinds of people everyday!", "I am not here for tips, I like to serve people and see a smile on their face.", "Boss always treats everyone with respect!", "One day I will open my own cafe!", "My special Macchiato will blow everyone's mind. It's that good!" };
    /// <summary>
    /// Five lines here, while the Normal pool for the same role has six. That is the reverse of the
    /// Barista1 case, so neither pool's length can be inferred from the other's.
    /// </summary>
    private string[] CashierCommentsThinking = { "Perks of working here- FREE COFFEE!!", "It feels great when someone tips you! Motivates you every time.", "That sound of cha-ching is like a melody to me!:", "Working here I can get too conscious sometimes!", "I sometimes hear Cha-Ching in my sleep! What a nightmare..haha" };
    private string[] Cleaner1CommentsThinking = { "It's not always so dirty, but I like to keep it clean!", "Atleast I'm not cleaning dirty toilets! Oh it still gives me the creeps.", "Hmmm? I have been assigned to swipe only in this area", "Despite of cleaning, I can get super anxious sometimes!", "I wish they had an automatic broom, it would've made my life much easier." };
    /// <summary>
    /// Five lines, and five in the matching Normal pool as well. This is one of the few roles whose
    /// two pools happen to share a length.
    /// </summary>
    private string[] Securityguard1CommentsThinking = { "This smell of the brewing coffee keeps me awake all day!", "I smell some trouble, I better stay on my toes today.", "Standing is cool, because sitting is the new smoking!", "Is that guy trying to steal something? Ah no, he is finding something in his bag", "Maybe I should open my own security firm and have people work for me " };
    private string[] ChefCommentsThinking = { "They don't know that my wife is a Michelin star chef!", "My favourite part of this job is designing cakes!", "I wonder what will happen to my career if I turn myself Vegan", "I want to write my own cook book once I'm ready.", "Should I register for the show Masterchef? Gordan Ramsey freaks me out though" };
    private string[] Barista2CommentsThinking = { "Hope people like my new hair color!", "I love cosplaying, that's why I change the color of my hair, every month.", "I'm very close to opening my very own hair salon!", "Maybe I should date a Cleaner, I'll never have to clean my home again!", "The new restaurant across the street serves great Japanese food. I'll try it after work." };
    /// <summary>
    /// Four lines, tied with VeterinaryAssistantCommentsThinking for the shortest Thinking pool;
    /// valid indexes are 0 to 3.
    /// </summary>
    private string[] Cleaner2CommentsThinking = { "I love my job, it makes me feel good about myself", "I feel like watching a movie today!", "It's been a long day, I need a drink!", "Maybe I should go for a movie this weekend!" };
    private string[] Waiter2CommentsThinking = { "It gets annoying when people make you wait while placing an order", "I try to keep a happy face as much as possible.", "Maybe it's the lack of sleep that makes me cranky!", "Only if I wasn't addicted to gambling, I would have been a rich man!", "I hate it when people don't put the salt and pepper shaker back to where it belongs." };
    /// <summary>
    /// Four lines, indexes 0 to 3, the same length as this role's Normal pool.
    /// </summary>
    private string[] VeterinaryAssistantCommentsThinking = { "I just don't like it when pets are well behaved", "Maybe I should get myself a pet one day!", "I like trying out animal treats, so tasty!!", "It can get stuffy in here sometimes!" };
    /// <summary>
    /// Six lines here, against four in Barista3CommentsNormal. Indexes 4 and 5 exist only in this
    /// pool.
    /// </summary>
    private string[] Barista3CommentsThinking = { "Gold Coast beans are almost empty, I'd need to check the inventory to see if we have more", "The vet sometimes eats the pet treats. Yuck! who does that!", "I need to get a change of clothes before I reach my other job. Honestly, this ones better!", "The new Avengers movie trailer looks badass! Let me check if I can get tickets for tonight", "I need to talk about a new uniform. This ones way too old.", "I love this job because the boss let's me make my own special drinks. What a nice person." };
    private string[] Cleaner3CommentsThinking = { "Only part I hate about my job is picking up after the animals!", "This floor cleaner is a life savior, I need to get one for my house too.", "The barista guy looks like a caveman with his shabby beard, just the hand axe is missing.", "I hate pets who don't obey their owners. They need to discipline them.", "Arghh! There's so much of animal hair. I didn't sign up for this." };
    private string[] Waiter3CommentsThinking = { "I need to save my tip money to pay my acting school tuition, goodbye online shopping!", "I look flawless today, I hope a movie producer visits the cafe today.", "Arrgh! I have to recite new specials for pets! I'm a future actor for god's sake!", "Whoops! Forgot about the audition today. I hope to get out of work soon and rehearse.", "The Barista guy keeps staring me, what a perv! I know I'm pretty, but get a life dude!", "Oh snap! I lost an order ticket, again! I need to focus or else I might get fired." };
    /// <summary>
    /// Six lines. Apostrophes inside these double-quoted literals need no escaping, so text with
    /// them can be pasted in as written.
    /// </summary>
    private string[] LibrarianCommentsThinking = { "I love my job, I get to read so many books. Specially the ones from J.K.Rowling.", "I'm surely going to win the Trivia at the PrileZo bar, next week. Prepare yourself losers!", "Why use Kindle? When you can feel the pages on your fingertips and enter a new reality.", "I need to work on my socializing skills or I might stay single my whole life. Help me lord!", "I wish I had my own name tag.", "I hope no one spills their coffee on the books. I want my books to be spotless" };
    private string[] Barista4CommentsThinking = { "I have to go to the gym after work. It's leg day!", "Oh man! I don't like reading books. Why can't there just be audio books? Save paper!", "On second thought let me see if there are any books on gym workouts.", "I should pursue a career as a gym instructor", "I think I should ask out the waitress on the third floor on a date" };
    /// <summary>
    /// Six lines here, but the matching Normal pool holds five.
    /// </summary>
    private string[] Cleaner4CommentsThinking = { "The Barista guy tries to act cool every time I look at him. Don't know what's his deal.", "Uh oh! It's time to clean the restrooms again, the only part I hate about this job.", "I need to take out the trash asap before they need me back again.", "I would've never accepted this job, if there was no vacuum cleaner.", "Sometimes it's way too clean in here. The place feels empty", "I think I should take the train to work every day. It would help me reach faster." };
    private string[] Waiter4CommentsThinking = { "Just 'cause I'm tall, doesn't mean I have to clean the top shelves. I SHOULD BE PAID MORE!", "There's so much knowledge around. I should stay back after work to gather some of it.", "I'm 28, unmarried, and without a degree. I don't want to be a server my whole life.", "What if I write and publish the next best-seller. Whose laughing now Stephen King, haha!", "Oh! Books on Astrology. I'll check'em out after work and see what my future holds for me.", "I need a haircut, I don't think the Librarian would go out with me if I looked so archaic." };
    /// <summary>
    /// Five lines, matching the five in VirtualProjectManagerCommentsNormal.
    /// </summary>
    private string[] VirtualProjectManagerCommentsThinking = { "I've been athletic all my life! But the addiction to junk food and soda ruined me.", "I wish there was a way to exercise virtually, like in VR!", "The elevator's out of order and I had to climb five floors, I already feel exhausted!", "I hope the designers in Spain are done with their work and are ready to present.", "The project deadline is almost near, I hope we have a successful launch." };
    private string[] Barista5CommentsThinking = { "I need to eat those donuts, without any one noticing me. What can I say, I love sugar rush.", "How can someone not love working here. It's a heaven for people with a sweet tooth", "The new Linkin Park album is amazing. I wish I could here it out loud.at work", "A friend of mine works next door, I should go and meet him after work", "I think the Project manager should stop drinking a lot of soda" };
    private string[] Cleaner5CommentsThinking = { "I don't want to get my hair all messed up. I've to look good in front of these big shots", "Maybe, I could get a cleaning job at one of the customers company. Time to think big!", "I hope Arsenal wins the game today. I've placed a big bet, REAL BIG!", "How do I double the money in my account? Maybe these geeks have a secret algorithm.", "I better clean that table before the next group of customers arrive!" };
    private string[] Waiter5CommentsThinking = { "I'm not supposed to use the WiFi. SERIOUSLY! I work here, what about my social life?", "I dyed my hair green taking inspiration from the Joker in the Batman series. Why so serious?", "A lot of big shots visit the cafe everyday. If I impress them, they'll give me a huge tip.", "I heard a customer talking about cryptocurrency. I'm definitely investing in Bitcoin, NOW!", "These charts on the whiteboard are really hard to understand. Feels gibberish to me.", "This job is much cooler than my previous workplace. Atleast I get free food and drinks." };
    /// <summary>
    /// Six lines, and six again in GameMasterCommentsNormal.
    /// </summary>
    private string[] GameMasterCommentsThinking = { "I wouldn't trade this job for anything, I just love it!", "Once my board games become a hit, I'll resign and work as a full-time board game designer .", "I need to come up with new events for the cafe & attract more customers", "I would like to make my own board game one day", "I need to get better at Magic card game and show billy who's the boss.", "I can't wait to announce about the new extension of Catan." };
    private string[] Barista6CommentsThinking = { "The game master looks like a 90's disco dancer", "I'm really good at Chess, I dream't of being a professional player once", "I like to make my brews just like a bartender creates his drinks.", "I have a coffee date, later in the evening. Of course not at this place", "I should go bar-hopping this weekend, If everything goes well with my date" };
    private string[] Cleaner6CommentsThinking = { "I need to get the tickets to the Beyonce concert, gotta book'em online.", "Should I ask the game master if he'd like to go with me? What if he says no, *Sigh*.", "Oh lord! My shift doesn't get over till 9 pm today. Long day ahead", "I'll take some bubble gums home for my kids today. They'd surely love it.", "The barista girl has great hair. She might have a stylist, where can I sign up?" };
    /// <summary>
    /// Seven lines, the longest of all 58 dialog arrays, with valid indexes 0 to 6. Its Normal
    /// counterpart stops at six.
    /// </summary>
    private string[] Waiter6CommentsThinking = { "I've been in this industry for too long, my hair says it all about how much I love it.", "I'm getting too old for this. *CRACK* Ouch! There goes my back.", "I hope I don't forget or mix-up any more orders from the customers.", "If I forget to buy the groceries like last week, my missus will kick me out of the house.", "A few more months and I'll have enough money to buy a small beach house and retire.", "I can barely hold my pee for two minutes and these guys play for two hours. Commendable!", "A lot of customers think that I'm the monopoly guy. Prilezo! Am I that old?" };
    private string[] VisualArtistCommentsThinking = { "I have so much to share with the world. Take them into my world of visual art.", "This is a great platform for me to show my work and gain recognition.", "Hmm? What should I talk about today? Sculpting? Free hand drawing?", "I hope the customers love these new wall paintings, each of them has a unique meaning.", "These tables are too tall for me, I wish I was tall enough like others." };
    /// <summary>
    /// Five lines. The sum written inside one sentence is only display text and is never evaluated.
    /// </summary>
    private string[] Barista7CommentsThinking = { "The visual artist is a very talented young girl, it's unbelievable. I'm kinda jealous.", "I think Krillin will surpass Goku one day and become the best fighter.", "Why did I take my sister's old job. they didn't even give me her salary.", "I still have to complete my math assignment. Argghh! Can't things just be 2+2 = 4  forever?", "I want to write my own anime one day, one that will blow everyones mind" };
    private string[] Cleaner7CommentsThinking = { "If they had a vacuum cleaner just like the one on fourth floor, life would've been easier", "The elevator's broken or else I would've borrowed the vacuum cleaner. Sigh!", "I hope the customers don't stick bubble gums underneath the table today, It's disgusting!", "I need to buy a new pair of sneakers. How about Nike? or Puma?", "The barista dude keeps blabbing about the animes. I wish I could kamehameha him" };
    /// <summary>
    /// Six lines, the last Thinking pool. The matching Waiter7CommentsNormal has four, so indexes 4
    /// and 5 exist only here.
    /// </summary>
    private string[] Waiter7CommentsThinking = { "Geez! This uniform is way too tight for me, I'll have to exchange it for a new one", "If a cute girl visits the cafe, I'll impress her with my looks and knowledge of arts", "I'll take a few notepads and pens for my school. It's not stealing if I work here, is it?", "This job will be a good learning experience as I want to go into the hospitality business.", "I work here because I have ambitions. Okay, I lied, my mother doesn't give me allowance.", "I should get all my friends from school over to the cafe, they'd love it here." };

    /// <summary>
    /// Normal pools mirror the 29 Thinking pools above, one per role under the same name with
    /// Normal in place of Thinking. Adding a role therefore means adding one array to each group.
    /// This pool has six lines, indexes 0 to 5.
    /// </summary>
    private string[] FounderCommentsNormal = { "Register with us and you get a free coffee on your birthday!", "We are always looking for talented people to join us", "This is the best business a coffee addict can get into!", "Please report to me if anything breaks down. I need to make sure work never stops.", "A company is only as good as its employees!", "Please share with us your feedback regarding your stay" };
    /// <summary>
    /// Four lines, indexes 0 to 3.
    /// </summary>
    private string[] Barista1CommentsNormal = { "There you go, have a nice day!", "How are you doing today?", "Feel free to refill your cups from the coffee machine.", "White sugar or brown sugar?" };
    private string[] CashierCommentsNormal = { "Thank you, enjoy the rest of your day!", "Hey there! Good to see you back! Hope you're doing fine?", "Oh! we take only cash at the moment!", "Weather looks good today!", "My fingers hurt sometimes typing these register buttons...", "I'm going as fast as I can. Please be patient." };
    private string[] Cleaner1CommentsNormal = { "Cleaning is just another form of meditation!", "I sometimes feel I am an old soul", "Do you guys want me to clean anything else apart from this patch?", "Such a great weather today!" };
    /// <summary>
    /// Five lines, the same count as the Thinking pool for this role.
    /// </summary>
    private string[] Securityguard1CommentsNormal = { "I don't want to be a rich man, I am happy with what I have!", "My clothes smell like coffee all the time!", "I am having a great day today! No one looks suspicious, that's good!", "I served in military for few years, I know how to take care of trouble", "Can I have some of those freshly baked donuts?" };
    /// <summary>
    /// Four lines here, against five in ChefCommentsThinking.
    /// </summary>
    private string[] ChefCommentsNormal = { "My wife taught me how to cook, I was a terrible cook before that!", "Has anyone ever experimented oil-free cooking?", "Since early age I always knew I wanted to be a chef", "As a chef, if I can taste something, I can basically figure out what's in it." };
    /// <summary>
    /// Four lines; the Thinking pool for this role has five.
    /// </summary>
    private string[] Barista2CommentsNormal = { "I hope I don't become fat just by smelling cakes everyday!", "Every Tap makes you money, so please keep it coming... Tap Tap Tap!", "My clothes smell like cake all the time!", "I am not saying I am the best barista in the world. But I am quite good." };
    private string[] Cleaner2CommentsNormal = { "Do you guys want me to clean anything else?", "The cake smell is magical!", "Hey Chef! maybe I can learn how to bake cakes from you one day?", "Damn, this floor shines brighter than the sun!" };
    private string[] Waiter2CommentsNormal = { "Hello there! Would you like to get started with some drinks?", "What can I get you today?", "Is everything alright?", "Would you like some more time to think?" };
    /// <summary>
    /// Four lines, equal to its Thinking pool, so both pools of this role share indexes 0 to 3.
    /// </summary>
    private string[] VeterinaryAssistantCommentsNormal = { "I love to interact with animals!", "Does anyone know how to open these windows?", "Working with pets is a huge stress buster!", "That blended smell of coffee and pets, priceless!" };
    private string[] Barista3CommentsNormal = { "I look like a monster without lips sometimes. I have to find some time to trim my beard.", "Never mix tea and coffee together, it causes insomnia!", "I love coming up with new drinks. I'd recommend my special peach Italian soda", "We are out of fresh cream today, sorry about that." };
    private string[] Cleaner3CommentsNormal = { "I need to get some room freshners from the invetory closet.", "Ughh! Sometimes it's stinks in here. Is it the animals or the caveman?", "Thank you! I thought so too that my hair looks great..he he..", "The chair in the corner looks broken, I better tell someone to fix it." };
    /// <summary>
    /// Six lines, the same as Waiter3CommentsThinking.
    /// </summary>
    private string[] Waiter3CommentsNormal = { "Hi, I'll be your waitress for today. What can I getcha today?", "We have new specials for today, would you like to try them?", "OMG! Your shirt's amazing! Where did you get it? Gucci? Zara? Versace?", "I'd love to be the employee of the month, would you rate me well on our cafe website?", "Let me know if I can help you with anything else, enjoy your meal.", "Your face looks kinda familiar, are you related to a famous movie director?" };
    /// <summary>
    /// Six lines, and six in the Thinking pool for this role too.
    /// </summary>
    private string[] LibrarianCommentsNormal = { "Please take care of the books while you're eating or drinking. Wipe your hands before use", "Please use the books gently. Make sure the pages don't rip up.", "You are talking too loud, can you tone it down a notch?", "Please turn your cell-phones to airplane or silent mode.", "Don't forget to return the books. If you want to purchase a book, we accept only cash.", "What's the name of the book you're looking for? By whom is it ?" };
    private string[] Barista4CommentsNormal = { "You know what am I saying? I love picking up weights!", "What cup size would you like your chocolate milk to be served in?", "Would you like marshmellows in your hot coco?", "Sometimes when I'm bored I use the gallon of milk as a dumbbell", "Don't tell anyone but the waitress on third floor likes me, I think so.", "If the Eagles win the super bowl, everyone gets a free coffee" };
    /// <summary>
    /// Five lines here, one fewer than Cleaner4CommentsThinking.
    /// </summary>
    private string[] Cleaner4CommentsNormal = { "Cleaning is a lot easier with this machine. I don't even break a sweat.", "Cleaning the top shelf is a problem, well a machine can't make everything easy for you.", "I work here on the weekends and holidays. On the weekdays, I have grad school.", "Could you lift up your plate so that I could clean up the mess?", "Walk carefully, the floor in this section is wet." };
    private string[] Waiter4CommentsNormal = { "Welcome! Would you like to start by reading the featured best-seller along with a drink?", "Welcome! What would you like to eat today? And would you like a drink that goes with it?", "Are you comfortable being seated here or would you like to sit somewhere more suitable?", "Please call me if you need any additional books, I'll be happy to get them for you", "Would you like a refill on that drink? Or order anything else to eat?" };
    /// <summary>
    /// Five lines, matching its Thinking pool.
    /// </summary>
    private string[] VirtualProjectManagerCommentsNormal = { "Oh wow! They have the new vanilla and citrus flavored soda", "The WiFi connection here can be spotty sometimes", "Can I get the cola soda, on the rocks please! Two cubes only.", "How do I open this file again? Where is the instruction file?", "I need to have a video call with the investors soon." };
    private string[] Barista5CommentsNormal = { "We have in-house juices made from fresh fruits, do you want to try some ?", "The doc said I'm not supposed to take anything with caffeine, I don't think it's possible.", "Would you like the irish cream with you hot chocolate?", "Operating this coffee machine gets really complex, especially when I'm high on sugar" };
    private string[] Cleaner5CommentsNormal = { "I make sure that you see your reflection on the table, that's the quality of my cleaning.", "Oh crap! I'm out of liquid cleaner, again. Need to get some more.", "Let me get that for you, my good sir!", "It's okay ma'am, it happens all the time. I'll clean it up" };
    private string[] Waiter5CommentsNormal = { "If I can suggest, you should go for the espresso shot. It will keep you wide awake", "Do you want the smoothie with or without the icecream? I personally like it without", "Hello! What can i getcha?", "Do you want the bread to be toasted?", "What kind of cheese would you like on your cheese burger? swiss? american? cheddar?", "Our WiFi password is PrileZoStudios" };
    /// <summary>
    /// Six lines, equal in length to GameMasterCommentsThinking.
    /// </summary>
    private string[] GameMasterCommentsNormal = { "I designed two board games of my own. But sadly, no one plays it much.", "Please check out these board games that I've designed and please leave me some feedback", "Please register for membership and get updates on your favorite games and beta codes", "We have a magic card-game tournament coming up, check out the details on our website", "Please make sure no one loses any of the game's parts. Please play responsibly!", "Welcome to the game cafe! I'm your game master, please choose a game from our inventory." };
    /// <summary>
    /// Five lines, the same count as Barista6CommentsThinking.
    /// </summary>
    private string[] Barista6CommentsNormal = { "Anyone wanna challenge me for a game of Chess?", "Would you like decaf or regular ?", "This batch of coffee cups are not upto the quality", "Don't forget to try out these gum balls. We've got some fruity flavors", "Do you want to try our mindfreezing blueberry smoothie?" };
    private string[] Cleaner6CommentsNormal = { "Is this a game part? Y'all need to be careful with playing these things!", "Please wipe your shoes before entering the cafe, it rains a lot sometimes", "This bubble gum machine will create a big mess one day, I know it.", "If you're done, can I take this away for you ?" };
    /// <summary>
    /// Six lines here, against seven in Waiter6CommentsThinking. Index 6 exists only in the
    /// Thinking pool.
    /// </summary>
    private string[] Waiter6CommentsNormal = { "Howdy! What can I do ya for ? I can fix ya up with some of our best selling brews.", "wh..what!? Could ya repeat your order again? I have a hearing defect.", "Do ya have a coupon from your previous visit? You could get a discount on any purchase today", "Hope ya enjoyed your time here at the cafe. Come back soon!", "Do ya'll wanna repeat your order?", "Just holler at me, if ya need help, alright?" };
    /// <summary>
    /// The inner quotation marks are written as \" so the quoted saying stays inside one literal
    /// and is shown with its quote marks. The pool has five lines.
    /// </summary>
    private string[] VisualArtistCommentsNormal = { "My favorite types of painting techniques are abstract and landscape painting.", "Let's have some fun with animal paper crafts.", "Be careful with the paper cuts, we have a first aid-kit, if needed.", "A wise person once said, \"Sculpture is the art of Intelligence\". Oh! that was me..haha", "Let us all design hand-made greeting cards for your loved ones." };
    private string[] Barista7CommentsNormal = { "I'm a huge fan of Drabonball Z, I love Krillin's character", "Would you like some freshly baked cookies with your glass of milk?", "This drink has crushed peanuts in it, are you allergic?", "The 8oz and 16oz coffees are the same price, today. We have weekly offers, enjoy!", "I'd recommend our buttered Croissants with your drink, they go very well together." };
    private string[] Cleaner7CommentsNormal = { "Oh boy! I can barely bend over for cleaning. I wouldn't know if I'm standing on garbage.", "I've lost 3 pounds this month. Let me get those choco chip cookies as a reward.", "Does this belong to someone? It looks very important to me", "I have offically outgrown my uniform. Well done junk food!", "This broom is a little short for me, I can't bend for a long time to clean.." };
    /// <summary>
    /// Four lines, the last Normal pool; its Thinking counterpart has six.
    /// </summary>
    private string[] Waiter7CommentsNormal = { "Hi! Can I be of any help?", "Hello! I'll be your server for today. Are you ready with your order?", "Thank you for your patience, your food will be served shortly.", "Would you like to try painting something today?" };
    #endregion

    #region events
    /// <summary>
    /// Thirty event titles, indexes 0 to 29. Every array in this region holds one entry per event
    /// at the same position, so position i describes one event across all of them. For i = 0, the
    /// title, description, both choice labels and all four effect strings belong to the food
    /// poisoning case. Inserting or removing an entry in one array without doing the same in the
    /// others shifts every later event out of step.
    /// </summary>
    private string[] eventTitle = { "Food Poisoning", "Health Inspector", "Pest Control", "Reeking Fungi", "Hair in the food",
    "Cafe Chains", "Tranining programme", "Angry Customer", "Midnight service", "Shortage",
    "Birthday Party", "Cancer Research", "Donating Equipment", "Midnight Soup Kitchen", "1 + 1 Offer",
    "Disabled Parking", "Service Animals", "Better Seating", "Bike Stand", "Wifi",
    "Sellout", "Theft", "Expensive Ingredients", "Documentation", "Proceedings",
    "Fight", "Rudeness", "Red-handed", "Underperformer", "Best place to work"
};

    /// <summary>
    /// Thirty descriptions aligned with eventTitle. Each embeds \n breaks so the text wraps at
    /// fixed points into lines of about forty characters or fewer, such as "A customer has gotten
    /// sick due to the" (37 characters). A new description needs its own breaks, since nothing in
    /// these literals wraps it.
    /// </summary>
    private string[] eventDescription = { "A customer has gotten sick due to the\ncoffee and cookies he had in your cafe.", "Surprise! An health inspector is here\nto taste your coffee and biscuits.\nWhat will you serve him first?", "Your staff has complained about\ncockroach and fruit flies present in\nmost of the kitchen. A pest control\nmight be needed to get rid of it.", "The walls and the ceiling in the\npantry have started to develop\nfungi on it. If not cleaned, it'll\nmake your customers sick.", "A strand of hair was found by one of\nyour customers. He is asking you to\nget to the bottom of this and make\nsure it doesn't happen to anyone else.",
    "You have an oppurtunity to chain\ninto one more restaurant in another\ncity. Do you want to go ahead.", "A few employees are clueless as of\nwhat to do. They need to be guided in\nthe right direction.", "A customer who has been waiting for\n30 minutes for a cup of coffee is\nenraged and wants to talk to you.", "There's a potential growth possibility\nfor delivering food after midnight.\nIt's risky, but might work out in your\nfavour.", "A shortage of ingredients in the\npantry has caused the orders to\nbe cancelled. How do you want\nto deal with this?",
    "The option to arrange birthday parties\nfor kids would be a nice addition to the\ncafe. Children section might be costly,\nbut might be worth it.", "Be a kind person and donate some\nproceedings towards the cancer\nresearch and contribute towards a\ngreater cause.", "The old age homes on the city\nborders are asking you to donate\nyour old equipment, if you're not\nusing it.", "The young interns want to help out\nthe homeless people and are\nrequesting you to keep the kitchen\nopen at midnight to feed them.", "One on one free deal is trending\neverywhere in the town. Are you\ngoing with the trend or making\nyou own trend?",
    "There is currently no parking lot for\nthe disabled people. Do you want to\nhave this extra facility to make\nparking easier for them?", "These furry friends of elderly and\nvisually impaired customers are a\nnecessity. But they leak a lot of hair\nand sometimes poop on the floor.", "The seating and cushions in the cafe\nare worn out and torn. They need\nfixing or replacement right away.", "The crowd of bikes outside the cafe is\nmaking it impossible to get inside the\ndoor. The eco-friendly approach is\nnice, but you need to organize it.", "Every coffee shop in the town has\nservice for free w-fi . Why not yours?",
    "Brewing Co, a big coffee company is\ninterested in buying your cafe, and\nletting you still manage it.", "Some robbers busted in your cafe\nyesterday night, and stole everything\nsome equipment.You have it insured, but\nthe cash you collected has been lost.", "Making exquisite coffee requires the\nbest ingredients. However they come\nat a high cost. If you want to save\nsome money, you can.", "Is your cafe legally protected? The\nTurning brother's can secure the\ndocuments for your property and keep\nyour property insured.", "The employees have complained that\nthe managers are taking too big of a\ncut. The relationship between them is\ngetting worse day by day.",
    "Two employees are fighting in the\nshop. Plates, cups, trays have been\nthrown and traded between the\nemployees.", "Customers are complaining that the\nwaiters are being very rude to them\nwhenever they serve the food and\nbeverages.", "The cashier was spotted in the CCTV\nfootage picking one dollar from each\nbill.", "The poor coffee loader has been\nunderperfoming and has been giving\nlate deliveries to the cafe everyday.", "Your cafe has been awarded by the\nUnion of Labour as the best work place\nof the year. Congrats! " };

    /// <summary>
    /// Labels for each event's first choice, 30 entries aligned with eventTitle. A \n splits a
    /// label over two lines; index 0, for example, shows "Apologize and" above "send a voucher".
    /// Index 29 reads "Reward 1" and pairs with "Reward 2" at the same index of eventChoiceTwo.
    /// </summary>
    private string[] eventChoiceone = { "Apologize and\nsend a voucher", "Serve him Coffee", "Pest Control", "Clean the fungi", "Investigate\nthe hairfall", "Expand", "Train the\nemployees", "Talk and resolve", "Start midnight\ndelivery", "Buy from a store",
"Construct\nthe section", "Donate to\nthe cause", "Donate the\nequipment", "Feed the\nhomeless", "1 + 1", "Create parking\nspace", "Allow service\nanimals", "Fix the seating", "Make a\nbike stand", "Give free Wi-fi",
"Work under\nthe company", "Insurance\ncoverage", "Buy better\ningredients", "Get legally\nprotected", "Cut the\nmanagers pay", "Fire both\nemployees", "Give a talk\nto them", "Fire the cashier", "Request him\nto improve", "Reward 1" };


    /// <summary>
    /// Primary effect text for the first choice. Two shapes occur: a one-line "N% total earnings",
    /// and a two-line "N% money/click" or "N% money/sec" followed by "for S seconds". Traced for
    /// index 7, "Angry Customer", the label "Talk and resolve" gets "-20% money/click" over "for 30
    /// seconds". These are display strings only; nothing here turns them into multipliers or
    /// timers.
    /// </summary>
    private string[] eventChoiceOneEffect = { "-5% total earnings", "+10% total earnings", "-15% total earnings", "-5% total earnings", "-10% money/click\nfor 20 seconds", "-15% total earnings", "-5% total earnings", "-20% money/click\nfor 30 seconds", "-20% total earnings", "-10% money/click\nfor 20 seconds", "-10% total earnings", "-20% total earnings", "-15% money/sec\nfor 10 seconds", "-5% total earnings", "+10% money/sec\nfor 60 seconds", "-15% total earnings", "-5% total earnings", "-10% total earnings", "-20% total earnings", "-20% total earnings",
"+30% total earnings", "-25% money/sec\nfor 45 seconds", "-25% total earnings", "-15% total earnings", "-15% money/sec\nfor 20 seconds", "-20% money/click\nfor 40 seconds", "-5% total earnings", "+10% total earnings", "-5% money/click\nfor 10 seconds", "+60% money/sec\nfor 30 seconds" };

    /// <summary>
    /// Second effect line for the first choice, at the same 30 positions. Indexes 1, 14 and 24 are
    /// empty, so those choices have text only in eventChoiceOneEffect. For index 7 the pair reads
    /// -20% money/click for 30 seconds and +35% money/sec for 20 seconds. Not every entry is a
    /// bonus: index 20 holds -15% money/sec for 60 seconds, and index 27 holds -5% money/sec for 45
    /// seconds.
    /// </summary>
    private string[] eventChoiceOneTwoEffect = { "+20% money/click\nfor 10 seconds", "", "+10% money/sec\nfor 30 seconds", "+15% money/click\nfor 20 seconds", "+10% money/sec\nfor 15 seconds", "+10% money/sec\nfor 40 seconds", "+15% money/click\nfor 20 seconds", "+35% money/sec\nfor 20 seconds", "+35% money/sec\nfor 20 seconds", "+10% money/sec\nfor 15 seconds", "+10% money/sec\nfor 20 seconds", "+45% money/sec\nfor 15 seconds", "+65% money/click\nfor 35 seconds", "+25% money/click\nfor 25 seconds", "", "+10% money/sec\nfor 40 seconds", "+15% money/click\nfor 20 seconds", "+35% money/sec\nfor 20 seconds", "+20% money/click\nfor 15 seconds", "+25% money/sec\nfor 35 seconds", "-15% money/sec\nfor 60 seconds", "+20% money/click\nfor 30 seconds", "+35% money/sec\nfor 15 seconds", "+25% money/click\nfor 25 seconds", "", "+10% total earnings", "+15% money/click\nfor 15 seconds", "-5% money/sec\nfor 45 seconds", "+15% money/sec\nfor 15 seconds", "+50% money/click\nfor 30 seconds" };

    /// <summary>
    /// Labels for each event's second choice, aligned with eventChoiceone. Indexes 9, 12, 22 and 23
    /// break over three lines; index 9, for instance, reads "Shut down the" / "cafe" / "for today".
    /// Space sized for the two-line labels of eventChoiceone would cut these off.
    /// </summary>
    private string[] eventChoiceTwo = { "Claim innocence", "Serve him\nbiscuits", "Ignore the issue", "Remove\nand repaint", "Buy everyone\nhair nets", "Not Interested", "Supervise\nstrictly", "Ask the customer\nto leave", "Don't invest\nin the risk", "Shut down the\ncafe\nfor today",
"Divide the\nmain room", "Keep the money\nfor yourself", "Ask\nfor some\nincentive", "Ignore the idea", "1 + 2?", "Divide the\nexisting parking", "Hire caretakers", "Replace\nthe seating", "Provide locks\nfor customers", "Wi-fi with bill",
"Deny the deal", "File police\ncomplaint", "Work with\nregular\ningredients", "Don''t get\nlegally\nprotected", "Arrange a\nmeeting", "Resolve the fight", "Fire the waiters", "Talk and give a\nsecond chance", "Hire a\nnew loader", "Reward 2" };

    /// <summary>
    /// Primary effect text for the second choice. Indexes 5, 8 and 11 hold "N/A" rather than an
    /// empty string, unlike the blanks in the two secondary arrays, so a check for "" does not
    /// catch them. For index 7, "Ask the customer to leave" carries -45% money/click for 20
    /// seconds; index 29 carries +45% total earnings.
    /// </summary>
    private string[] eventChoiceTwoEffect = { "-15% money/sec\nfor 35 seconds", "+20% money/click\nfor 30 seconds", "-15% money/sec\nfor 45 seconds", "-15% money/sec\nfor 15 seconds", "-5% total earnings", "N/A", "-15% money/sec\nfor 30 seconds", "-45% money/click\nfor 20 seconds", "N/A", "-30% money/sec\nfor 20 seconds",
"-5% total earnings", "N/A", "+10% total earnings", "-25% money/click\nfor 30 seconds", "-15% total earnings", "-10% total earnings", "-25% total earnings", "-20% total earnings", "-10% total earnings", "-10% money/sec\nfor 25 seconds",
"-10% total earnings", "-15% money/click\nfor 35 seconds", "+5% money/sec\nfor 25 seconds", "-15% money/click\nfor 10 seconds", "+20% money/sec\nfor 35 seconds", "-10% money/click\nfor 20 seconds", "-25% money/click\nfor 20 seconds", "-10% total earnings", "-20% total earnings", "+45% total earnings" };

    /// <summary>
    /// Second effect line for the second choice, and the most sparsely filled of the four effect
    /// arrays: 13 of its 30 entries are empty, among them indexes 0, 1 and 2. Index 21 pairs the
    /// -15% money/click for 35 seconds of "File police complaint" with +15% total earnings here.
    /// </summary>
    private string[] eventChoiceTwoTwoEffect = { "", "", "", "+25% money/click\nfor 25 seconds", "+10% money/click\nfor 10 seconds", "", "+10% money/click\nfor 15 seconds", "", "", "+25% money/click\nfor 15 seconds",
"+15% money/click\nfor 20 seconds", "", "-25% money/sec\nfor 25 seconds", "", "+35% money/click\nfor 20 seconds", "+5% money/sec\nfor 25 seconds", "+45% money/click\nfor 12 seconds", "+55% money/sec\nfor 10 seconds", "+15% money/sec\nfor 45 seconds", "+25% money/click\nfor 25 seconds",
"+25% money/sec\nfor 35 seconds", "+15% total earnings", "", "", "-10% money/click\nfor 35 seconds", "+25% money/sec\nfor 20 seconds", "", "", "+25% money/sec\nfor 25 seconds", "" };

    #endregion

    #region Missions
    /// <summary>
    /// Three task strings for each of 37 missions, 111 fields named missionNtaskM. Because they are
    /// separate fields rather than an array, no computed index can reach them, and each must be
    /// referred to by name. A new mission needs three new fields following the same pattern. The \n
    /// breaks keep each task to at most two lines.
    /// </summary>
    private string mission1task1 = "Click 50 times in 60 seconds";
    /// <summary>
    /// Patience tasks ask for no clicks over a span: 30 seconds here, again 30 in mission 4 and 60
    /// in mission 6. The other recurring form is the click-rate task, "Click N times in T".
    /// </summary>
    private string mission1task2 = "Patience, no clicks for\n30 seconds";
    private string mission1task3 = "Upgrade Operations to\n$1500 Capacity";
    /// <summary>
    /// Click windows are written sometimes in minutes and sometimes in seconds. This task's 100
    /// clicks in 2 minutes and mission 4's 100 clicks in 120 seconds set the same 0.83 clicks per
    /// second as mission 1's 50 in 60 seconds.
    /// </summary>
    private string mission2task1 = "Click 100 times in 2 minutes";
    private string mission2task2 = "Upgrade Menu item #1 to level 5";
    private string mission2task3 = "Upgrade Operations speed\nto $ 200 / Hr";
    /// <summary>
    /// 200 clicks in 4 minutes is again about 0.83 clicks per second. Later missions raise the rate
    /// sharply: mission 29's 240 in 45 seconds is about 5.3 per second.
    /// </summary>
    private string mission3task1 = "Click 200 times in 4 minutes";
    private string mission3task2 = "Upgrade Menu item #1 to\nlevel 10";
    private string mission3task3 = "Upgrade Menu item #2 to\nlevel 5";
    private string mission4task1 = "Upgrade Menu item #3 to\nlevel 5";
    private string mission4task2 = "Click 100 times in 120 seconds";
    private string mission4task3 = "Patience! No Clicks for\n30 seconds";
    private string mission5task1 = "Click 300 times in 5 minutes";
    private string mission5task2 = "Upgrade Menu item #6 by 2\nmore levels";
    /// <summary>
    /// Hire tasks wrap the staff member's name in \" escapes, so the quote marks are part of the
    /// displayed text.
    /// </summary>
    private string mission5task3 = "Hire Cashier \"Amy\"";
    /// <summary>
    /// Amounts such as 125K here or $25B in mission 10 are plain text with letter suffixes; nothing
    /// in these fields turns them into numbers.
    /// </summary>
    private string mission6task1 = "Get 125K";
    private string mission6task2 = "Get 50K from the bucket\nat once";
    private string mission6task3 = "Patience! No Clicks for 60\nseconds";
    private string mission7task1 = "Upgrade Menu item #8 by 2\nmore levels";
    private string mission7task2 = "Click 50 times in 30 seconds";
    private string mission7task3 = "Upgrade Menu item #9 by 1\nmore level";
    private string mission8task1 = "Upgrade Menu item #10 by 1\nmore level";
    private string mission8task2 = "Upgrade Menu item #8 by 3\nmore levels";
    /// <summary>
    /// Purchase tasks name an item outright with no level, unlike the upgrade tasks around them.
    /// </summary>
    private string mission8task3 = "Buy Beverage Cabinet";
    private string mission9task1 = "Upgrade Menu item #11 by 1\nmore level";
    private string mission9task2 = "Hire a Chef \"Dean\"";
    private string mission9task3 = "Upgrade Menu item #12 by 1\nmore level";
    private string mission10task1 = "Get $25B";
    private string mission10task2 = "Get Smoothie Machine A";
    private string mission10task3 = "Upgrade Menu item #13 by 3\nmore levels";
    private string mission11task1 = "Upgrade Menu item #11 by 3\nmore levels";
    private string mission11task2 = "Upgrade Menu item #14 by 1\nmore level";
    private string mission11task3 = "Hire Vet Assistant \"Austin\"";
    private string mission12task1 = "Click 60 times in 30 seconds";
    private string mission12task2 = "Click upside down 175 times";
    private string mission12task3 = "Hire Barista 3 \"Ed\"";
    /// <summary>
    /// This task and mission 21's third task ask for actions outside the cafe view itself, watching
    /// an ad and sending feedback from Settings. Their text is fixed like every other task.
    /// </summary>
    private string mission13task1 = "Watch an Ad for Reward";
    private string mission13task2 = "Get $500T";
    private string mission13task3 = "Upgrade Menu item #14 by 3\nmore levels";
    /// <summary>
    /// Passive-income tasks come in two wordings: a total to collect, as here, and from mission 18
    /// on an amount collected "at once".
    /// </summary>
    private string mission14task1 = "Collect $ 10T from\nPassive Income";
    private string mission14task2 = "Upgrade Menu item #16 by 3\nmore levels";
    private string mission14task3 = "Upgrade Menu item #15 by 3\nmore levels";
    private string mission15task1 = "Get Oven B";
    private string mission15task2 = "Upgrade Menu item #15 by 3\nmore levels";
    private string mission15task3 = "Upgrade Menu item #17 by 2\nmore levels";
    private string mission16task1 = "Click 240 times in 2 minutes";
    private string mission16task2 = "Get $1AA";
    private string mission16task3 = "Get Tables and Chairs D";
    private string mission17task1 = "Upgrade Menu item #18 by 3\nmore levels";
    private string mission17task2 = "Upgrade Operations capacity\nto $500AA";
    private string mission17task3 = "Hire Waiter 3 \"Marta\"";
    private string mission18task1 = "Collect $10AA from Passive\nIncome at once";
    private string mission18task2 = "Get Smoothie Machine C";
    private string mission18task3 = "Click 180 times in 60 seconds";
    private string mission19task1 = "Hire a Librarian \"Carter\"";
    private string mission19task2 = "Upgrade Menu item #20 by 3\nmore levels";
    private string mission19task3 = "Get a Wifi Router";
    private string mission20task1 = "Hire Barista 4 \"Ben\"";
    private string mission20task2 = "Upgrade Menu item #21 by 3\nmore levels";
    private string mission20task3 = "Get $10AB";
    private string mission21task1 = "Upgrade Menu item #22 by 3\nmore levels";
    /// <summary>
    /// Some tasks ask for a level reached ("to level 3" here, in mission 28 and in missions 2 and
    /// 3), while most ask for levels added ("by N more levels"). The two forms describe different
    /// conditions, so the wording must match whatever check a task gets.
    /// </summary>
    private string mission21task2 = "Upgrade Cleaner 4 \"Richie\"\nto level 3";
    private string mission21task3 = "Give us Suggestions / Feedback\nfrom Settings";
    private string mission22task1 = "Collect $1AB from Passive\nIncome at once";
    private string mission22task2 = "Get Table & Game Boards";
    private string mission22task3 = "Upgrade Menu item #23 by 5\nmore levels";
    private string mission23task1 = "Click 180 times in 45 seconds";
    private string mission23task2 = "Get Waiter 4 \"John\"";
    private string mission23task3 = "Upgrade Menu item #24 by\n1 level";
    private string mission24task1 = "Get $100AC";
    private string mission24task2 = "Upgrade Menu item #25 by 3\nmore levels";
    private string mission24task3 = "Hire Barista 5 \"Dalton\"";
    /// <summary>
    /// Fridge and Tables &amp; Chairs E tasks count added levels: mission 25 asks for 1 more, and
    /// missions 28 and 29 each ask for 3 more.
    /// </summary>
    private string mission25task1 = "Upgrade Fridge by 1 more level";
    private string mission25task2 = "Upgrade Tables & Chairs E by\n1 more level";
    private string mission25task3 = "Click 200 times in 60 seconds";
    private string mission26task1 = "Upgrade Menu item #25 by 3\nmore levels";
    private string mission26task2 = "Get $500AC";
    private string mission26task3 = "Collect $10AC from Passive\nIncome at once";
    private string mission27task1 = "Click 220 times in 2 minutes";
    private string mission27task2 = "Collect $100AC from Passive\nIncome at once";
    private string mission27task3 = "Upgrade Art Book Display by\n1 more level";
    private string mission28task1 = "Upgrade Fridge by 3 more levels";
    private string mission28task2 = "Upgrade Waiter 5 \"David\" to\nlevel 3";
    private string mission28task3 = "Upgrade Tables & Chairs E by\n3 more levels";
    private string mission29task1 = "Click 240 times in 45 seconds";
    private string mission29task2 = "Hire Game Master \"Jason\"";
    private string mission29task3 = "Upgrade Tables & Chairs E\nby 3 more levels";
    private string mission30task1 = "Collect $500AC from Passive\nIncome at once";
    private string mission30task2 = "Upgrade Menu item #26 by 1\nmore level";
    private string mission30task3 = "Upgrade Menu item #25 by 3\nmore levels";
    private string mission31task1 = "Get $1AD";
    private string mission31task2 = "Click 280 times in 60 seconds";
    private string mission31task3 = "Upgrade Smoothie & Tea\nMachine by 1 more level";
    /// <summary>
    /// 600 clicks in 4 minutes is 2.5 per second, triple the rate of mission 3's 200 clicks in the
    /// same window.
    /// </summary>
    private string mission32task1 = "Click 600 times in 4 minutes";
    private string mission32task2 = "Hire Barista 6 \"Tiffany\"";
    private string mission32task3 = "Hire Cleaner 6 \"Carrie\"";
    private string mission33task1 = "Click 300 times in 2 minutes";
    private string mission33task2 = "Hire Waiter 6 \"Sante\"";
    private string mission33task3 = "Collect $ 100AD from Passive\nIncome at once";
    private string mission34task1 = "Get 20AF";
    private string mission34task2 = "Hire Visual Artist \"Jessica\"";
    /// <summary>
    /// 320 clicks in 45 seconds, about 7.1 per second, is the fastest click rate any task here asks
    /// for.
    /// </summary>
    private string mission34task3 = "Click 320 times in 45 seconds";
    private string mission35task1 = "Get $250AF";
    private string mission35task2 = "Upgrade Smoothie & Tea\nMachine by 3 more levels";
    private string mission35task3 = "Hire Barista 7 \"Roku\"";
    private string mission36task1 = "Upgrade Menu item #28 by 3\nmore levels";
    private string mission36task2 = "Upgrade Oven C to Level 1";
    private string mission36task3 = "Hire Cleaner 7 \"Francis\"";
    private string mission37task1 = "Upgrade Menu item #29 by 3\nmore levels";
    private string mission37task2 = "Hire Waiter 7 \"Sam\"";
    /// <summary>
    /// Last of the 111 task strings; 37 is the highest mission number with fields.
    /// </summary>
    private string mission37task3 = "Upgrade Menu item #27 by 3\nmore levels";
    #endregion



    #endregion

    #region Methods
    /// <summary>
    /// This is public, so Unity serializes it, and a value saved with the scene or prefab replaces
    /// this empty initializer when the component loads. The private fields above, by contrast,
    /// always start from their literals. It sits in the Methods region but is a field.
    /// </summary>
    public string savedImagePath = "";

    #endregion
}
