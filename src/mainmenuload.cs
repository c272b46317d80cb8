using UnityEngine;

public class mainmenuload : MonoBehaviour
{
    void Start()
    {
        if (PlayerPrefs.GetString("newrun", "true") == "false")
        {
            return;
        }
        else
        {
            setnewval();
        }

    }

    // Update is called once per frame
    void Update()
    {

    }

    void setnewval()
    {
        PlayerPrefs.SetInt("interad", 0);
        PlayerPrefs.SetString("newrun", "false");
        PlayerPrefs.SetInt("starscollected", 0);
        PlayerPrefs.SetString("currentlevel", "1");

        PlayerPrefs.SetInt("tobeat", 80);
        PlayerPrefs.SetInt("star2", 90);
        PlayerPrefs.SetInt("star3", 98);

        //stage 1 curr speed = 100, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed1", 100);
        PlayerPrefs.SetInt("stage1stars", 0);
        PlayerPrefs.SetFloat("best1", 0f);
        //stage 2 curr speed = 100, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed2", 100);
        PlayerPrefs.SetInt("stage2stars", 0);
        PlayerPrefs.SetFloat("best2", 0f);

        //stage 3 curr speed = 100, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed3", 100);
        PlayerPrefs.SetInt("stage3stars", 0);
        PlayerPrefs.SetFloat("best3", 0f);
        //stage 4 curr speed = 100, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed4", 100);
        PlayerPrefs.SetInt("stage4stars", 0);
        PlayerPrefs.SetFloat("best4", 0f);
        //stage 5 curr speed = 100, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed5", 100);
        PlayerPrefs.SetInt("stage5stars", 0);
        PlayerPrefs.SetFloat("best5", 0f);

        //stage 6 curr speed = 125, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed6", 125);
        PlayerPrefs.SetInt("stage6stars", 0);
        PlayerPrefs.SetFloat("best6", 0f);

        //stage 7 curr speed = 125, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed7", 125);
        PlayerPrefs.SetInt("stage7stars", 0);
        PlayerPrefs.SetFloat("best7", 0f);
        //stage 8 curr speed = 125, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed8", 125);
        PlayerPrefs.SetInt("stage8stars", 0);
        PlayerPrefs.SetFloat("best8", 0f);
        //stage 9 curr speed = 125, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed9", 125);
        PlayerPrefs.SetInt("stage9stars", 0);
        PlayerPrefs.SetFloat("best9", 0f);
        //stage 10 curr speed = 125, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed10", 125);
        PlayerPrefs.SetInt("stage10stars", 0);
        PlayerPrefs.SetFloat("best10", 0f);

        //stage 11 curr speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed11", 150);
        PlayerPrefs.SetInt("stage11stars", 0);
        PlayerPrefs.SetFloat("best11", 0f);
        //stage 12 curr speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed12", 150);
        PlayerPrefs.SetInt("stage12stars", 0);
        PlayerPrefs.SetFloat("best12", 0f);
        //stage 13 curr speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed13", 150);
        PlayerPrefs.SetInt("stage13stars", 0);
        PlayerPrefs.SetFloat("best13", 0f);
        //stage 14 curr speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed14", 150);
        PlayerPrefs.SetInt("stage14stars", 0);
        PlayerPrefs.SetFloat("best14", 0f);
        //stage 15 curr speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed15", 150);
        PlayerPrefs.SetInt("stage15stars", 0);
        PlayerPrefs.SetFloat("best15", 0f);

        //stage 16 curr speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed16", 150);
        PlayerPrefs.SetInt("stage16stars", 0);
        PlayerPrefs.SetFloat("best16", 0f);
        //stage 17 curr speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed17", 150);
        PlayerPrefs.SetInt("stage17stars", 0);
        PlayerPrefs.SetFloat("best17", 0f);
        //stage 18 curr speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed18", 150);
        PlayerPrefs.SetInt("stage18stars", 0);
        PlayerPrefs.SetFloat("best18", 0f);
        //stage 19 curr speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed19", 150);
        PlayerPrefs.SetInt("stage19stars", 0);
        PlayerPrefs.SetFloat("best19", 0f);
        //stage 20 curr speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed20", 150);
        PlayerPrefs.SetInt("stage20stars", 0);
        PlayerPrefs.SetFloat("best20", 0f);

        //stage 21 curr speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed21", 200);
        PlayerPrefs.SetInt("stage21stars", 0);
        PlayerPrefs.SetFloat("best21", 0f);
        //stage 22 curr speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed22", 200);
        PlayerPrefs.SetInt("stage22stars", 0);
        PlayerPrefs.SetFloat("best22", 0f);
        //stage 23 curr speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed23", 200);
        PlayerPrefs.SetInt("stage23stars", 0);
        PlayerPrefs.SetFloat("best23", 0f);
        //stage 24 curr speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed24", 200);
        PlayerPrefs.SetInt("stage24stars", 0);
        PlayerPrefs.SetFloat("best24", 0f);
        //stage 25 curr speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed25", 200);
        PlayerPrefs.SetInt("stage25stars", 0);
        PlayerPrefs.SetFloat("best25", 0f);

        //stage 26 curr speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed26", 200);
        PlayerPrefs.SetInt("stage26stars", 0);
        PlayerPrefs.SetFloat("best26", 0f);
        //stage 27 curr speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed27", 200);
        PlayerPrefs.SetInt("stage27stars", 0);
        PlayerPrefs.SetFloat("best27", 0f);
        //stage 28 curr speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed28", 200);
        PlayerPrefs.SetInt("stage28stars", 0);
        PlayerPrefs.SetFloat("best28", 0f);
        //stage 29 curr speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed29", 200);
        PlayerPrefs.SetInt("stage29stars", 0);
        PlayerPrefs.SetFloat("best29", 0f);
        //stage 30 curr speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed30", 200);
        PlayerPrefs.SetInt("stage30stars", 0);
        PlayerPrefs.SetFloat("best30", 0f);

        //stage 31 curr speed = 200, inner speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed31", 200);
        PlayerPrefs.SetInt("innerspeed31", 150);
        PlayerPrefs.SetInt("stage31stars", 0);
        PlayerPrefs.SetFloat("best31", 0f);
        //stage 32 curr speed = 200, inner speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed32", 200);
        PlayerPrefs.SetInt("innerspeed32", 150);
        PlayerPrefs.SetInt("stage32stars", 0);
        PlayerPrefs.SetFloat("best32", 0f);
        //stage 33 curr speed = 200, inner speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed33", 200);
        PlayerPrefs.SetInt("innerspeed33", 150);
        PlayerPrefs.SetInt("stage33stars", 0);
        PlayerPrefs.SetFloat("best33", 0f);
        //stage 34 curr speed = 200, inner speed = 150, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed34", 200);
        PlayerPrefs.SetInt("innerspeed34", 150);
        PlayerPrefs.SetInt("stage34stars", 0);
        PlayerPrefs.SetFloat("best34", 0f);
        //stage 35 curr speed = 200, inner speed = 350, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed35", 200);
        PlayerPrefs.SetInt("innerspeed35", 350);
        PlayerPrefs.SetInt("stage35stars", 0);
        PlayerPrefs.SetFloat("best35", 0f);

        //stage 36 curr speed = 200, inner speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed36", 200);
        PlayerPrefs.SetInt("innerspeed36", 200);
        PlayerPrefs.SetInt("stage36stars", 0);
        PlayerPrefs.SetFloat("best36", 0f);
        //stage 37 curr speed = 200, inner speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed37", 200);
        PlayerPrefs.SetInt("innerspeed37", 200);
        PlayerPrefs.SetInt("stage37stars", 0);
        PlayerPrefs.SetFloat("best37", 0f);
        //stage 38 curr speed = 200, inner speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed38", 200);
        PlayerPrefs.SetInt("innerspeed38", 200);
        PlayerPrefs.SetInt("stage38stars", 0);
        PlayerPrefs.SetFloat("best38", 0f);
        //stage 39 curr speed = 200, inner speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed39", 200);
        PlayerPrefs.SetInt("innerspeed39", 200);
        PlayerPrefs.SetInt("stage39stars", 0);
        PlayerPrefs.SetFloat("best39", 0f);
        //stage 40 curr speed = 200, inner speed = 200, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed40", 200);
        PlayerPrefs.SetInt("innerspeed40", 200);
        PlayerPrefs.SetInt("stage40stars", 0);
        PlayerPrefs.SetFloat("best40", 0f);

        //stage 41 curr speed = 200, inner speed = 250, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed41", 200);
        PlayerPrefs.SetInt("innerspeed41", 250);
        PlayerPrefs.SetInt("stage41stars", 0);
        PlayerPrefs.SetFloat("best41", 0f);
        //stage 42 curr speed = 200, inner speed = 250, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed42", 200);
        PlayerPrefs.SetInt("innerspeed42", 250);
        PlayerPrefs.SetInt("stage42stars", 0);
        PlayerPrefs.SetFloat("best42", 0f);
        //stage 43 curr speed = 200, inner speed = 250, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed43", 200);
        PlayerPrefs.SetInt("stage43stars", 0);
        PlayerPrefs.SetInt("innerspeed43", 250);
        PlayerPrefs.SetFloat("best43", 0f);
        //stage 44 curr speed = 200, inner speed = 250, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed44", 200);
        PlayerPrefs.SetInt("innerspeed44", 250);
        PlayerPrefs.SetInt("stage44stars", 0);
        PlayerPrefs.SetFloat("best44", 0f);
        //stage 45 curr speed = 210, inner speed = 250, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed45", 210);
        PlayerPrefs.SetInt("innerspeed45", 250);
        PlayerPrefs.SetInt("stage45stars", 0);
        PlayerPrefs.SetFloat("best45", 0f);

        //stage 46 curr speed = 210, inner speed = 250, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed46", 210);
        PlayerPrefs.SetInt("innerspeed46", 250);
        PlayerPrefs.SetInt("stage46stars", 0);
        PlayerPrefs.SetFloat("best46", 0f);
        //stage 47 curr speed = 210, inner speed = 250, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed47", 210);
        PlayerPrefs.SetInt("innerspeed47", 250);
        PlayerPrefs.SetInt("stage47stars", 0);
        PlayerPrefs.SetFloat("best47", 0f);
        //stage 48 curr speed = 210, inner speed = 260, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed48", 210);
        PlayerPrefs.SetInt("innerspeed48", 260);
        PlayerPrefs.SetInt("stage48stars", 0);
        PlayerPrefs.SetFloat("best48", 0f);
        //stage 49 curr speed = 210, inner speed = 260, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed49", 210);
        PlayerPrefs.SetInt("innerspeed49", 260);
        PlayerPrefs.SetInt("stage49stars", 0);
        PlayerPrefs.SetFloat("best49", 0f);
        //stage 50 curr speed = 210, inner speed = 260, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed50", 210);
        PlayerPrefs.SetInt("innerspeed50", 260);
        PlayerPrefs.SetInt("stage50stars", 0);
        PlayerPrefs.SetFloat("best50", 0f);

        //stage 51 curr speed = 220, inner speed = 270, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed51", 220);
        PlayerPrefs.SetInt("innerspeed51", 270);
        PlayerPrefs.SetInt("stage51stars", 0);
        PlayerPrefs.SetFloat("best51", 0f);
        //stage 52 curr speed = 220, inner speed = 270, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed52", 220);
        PlayerPrefs.SetInt("innerspeed52", 270);
        PlayerPrefs.SetInt("stage52stars", 0);
        PlayerPrefs.SetFloat("best52", 0f);
        //stage 53 curr speed = 220, inner speed = 270, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed53", 220);
        PlayerPrefs.SetInt("stage53stars", 0);
        PlayerPrefs.SetInt("innerspeed53", 270);
        PlayerPrefs.SetFloat("best53", 0f);
        //stage 54 curr speed = 220, inner speed = 270, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed54", 220);
        PlayerPrefs.SetInt("innerspeed54", 270);
        PlayerPrefs.SetInt("stage54stars", 0);
        PlayerPrefs.SetFloat("best54", 0f);
        //stage 55 curr speed = 220, inner speed = 270, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed55", 220);
        PlayerPrefs.SetInt("innerspeed55", 270);
        PlayerPrefs.SetInt("stage55stars", 0);
        PlayerPrefs.SetFloat("best55", 0f);

        //stage 56 curr speed = 220, inner speed = 270, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed56", 220);
        PlayerPrefs.SetInt("innerspeed56", 270);
        PlayerPrefs.SetInt("stage56stars", 0);
        PlayerPrefs.SetFloat("best56", 0f);
        //stage 57 curr speed = 220, inner speed = 270, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed57", 220);
        PlayerPrefs.SetInt("innerspeed57", 270);
        PlayerPrefs.SetInt("stage57stars", 0);
        PlayerPrefs.SetFloat("best57", 0f);
        //stage 58 curr speed = 220, inner speed = 270, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed58", 220);
        PlayerPrefs.SetInt("innerspeed58", 270);
        PlayerPrefs.SetInt("stage58stars", 0);
        PlayerPrefs.SetFloat("best58", 0f);
        //stage 59 curr speed = 220, inner speed = 270, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed59", 220);
        PlayerPrefs.SetInt("innerspeed59", 270);
        PlayerPrefs.SetInt("stage59stars", 0);
        PlayerPrefs.SetFloat("best59", 0f);
        //stage 60 curr speed = 220, inner speed = 300, best acc = N and Stars = 0 
        PlayerPrefs.SetInt("wheelspeed60", 220);
        PlayerPrefs.SetInt("innerspeed60", 300);
        PlayerPrefs.SetInt("stage60stars", 0);
        PlayerPrefs.SetFloat("best60", 0f);

        PlayerPrefs.SetInt("lastlevelsel", 1);

        PlayerPrefs.SetString("clear10", "false");
        PlayerPrefs.SetString("clear20", "false");
        PlayerPrefs.SetString("clear30", "false");
        PlayerPrefs.SetString("clear40", "false");
        PlayerPrefs.SetString("clear50", "false");
        PlayerPrefs.SetString("clear60", "false");

        PlayerPrefs.SetInt("stage1lock", 1);
        PlayerPrefs.SetInt("stage2lock", 1);
        PlayerPrefs.SetInt("stage3lock", 1);
        PlayerPrefs.SetInt("stage4lock", 1);
        PlayerPrefs.SetInt("stage5lock", 1);

        PlayerPrefs.SetInt("stage6lock", 1);
        PlayerPrefs.SetInt("stage7lock", 1);
        PlayerPrefs.SetInt("stage8lock", 1);
        PlayerPrefs.SetInt("stage9lock", 1);
        PlayerPrefs.SetInt("stage10lock", 1);

        PlayerPrefs.SetInt("stage11lock", 1);
        PlayerPrefs.SetInt("stage12lock", 1);
        PlayerPrefs.SetInt("stage13lock", 1);
        PlayerPrefs.SetInt("stage14lock", 1);
        PlayerPrefs.SetInt("stage15lock", 1);

        PlayerPrefs.SetInt("stage16lock", 1);
        PlayerPrefs.SetInt("stage17lock", 1);
        PlayerPrefs.SetInt("stage18lock", 1);
        PlayerPrefs.SetInt("stage19lock", 1);
        PlayerPrefs.SetInt("stage20lock", 1);

        PlayerPrefs.SetInt("stage21lock", 1);
        PlayerPrefs.SetInt("stage22lock", 1);
        PlayerPrefs.SetInt("stage23lock", 1);
        PlayerPrefs.SetInt("stage24lock", 1);
        PlayerPrefs.SetInt("stage25lock", 1);

        PlayerPrefs.SetInt("stage26lock", 1);
        PlayerPrefs.SetInt("stage27lock", 1);
        PlayerPrefs.SetInt("stage28lock", 1);
        PlayerPrefs.SetInt("stage29lock", 1);
        PlayerPrefs.SetInt("stage30lock", 1);

        PlayerPrefs.SetInt("stage31lock", 1);
        PlayerPrefs.SetInt("stage32lock", 1);
        PlayerPrefs.SetInt("stage33lock", 1);
        PlayerPrefs.SetInt("stage34lock", 1);
        PlayerPrefs.SetInt("stage35lock", 1);

        PlayerPrefs.SetInt("stage36lock", 1);
        PlayerPrefs.SetInt("stage37lock", 1);
        PlayerPrefs.SetInt("stage38lock", 1);
        PlayerPrefs.SetInt("stage39lock", 1);
        PlayerPrefs.SetInt("stage40lock", 1);

        PlayerPrefs.SetInt("stage41lock", 1);
        PlayerPrefs.SetInt("stage42lock", 1);
        PlayerPrefs.SetInt("stage43lock", 1);
        PlayerPrefs.SetInt("stage44lock", 1);
        PlayerPrefs.SetInt("stage45lock", 1);

        PlayerPrefs.SetInt("stage46lock", 1);
        PlayerPrefs.SetInt("stage47lock", 1);
        PlayerPrefs.SetInt("stage48lock", 1);
        PlayerPrefs.SetInt("stage49lock", 1);
        PlayerPrefs.SetInt("stage50lock", 1);

        PlayerPrefs.SetInt("stage51lock", 1);
        PlayerPrefs.SetInt("stage52lock", 1);
        PlayerPrefs.SetInt("stage53lock", 1);
        PlayerPrefs.SetInt("stage54lock", 1);
        PlayerPrefs.SetInt("stage55lock", 1);

        PlayerPrefs.SetInt("stage56lock", 1);
        PlayerPrefs.SetInt("stage57lock", 1);
        PlayerPrefs.SetInt("stage58lock", 1);
        PlayerPrefs.SetInt("stage59lock", 1);
        PlayerPrefs.SetInt("stage60lock", 1);

        PlayerPrefs.Save();

    }
}
