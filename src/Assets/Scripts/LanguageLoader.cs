/*
 * Builds fixed tables of menu labels in three languages and of scripted dialog lines, then copies
 * the chosen language's strings into PlayerPrefs, where other scripts can read them by key. Start
 * fills the static arrays, stores a line count for each dialog group, works out the selected
 * language from saved prefs, and then raises the shared AppCount.LanguageChanged flag. Update
 * watches that flag. When it is set, Update writes each label under a "LANG" key and each dialog
 * line and its Character value under keys built from SceenKey and UN_KEY, saves the choice, and
 * clears the flag. Unity runs Start before this component's first Update, so the arrays exist
 * before anything is written.
 */
using UnityEngine;

/// <summary>
/// The tables are static, so any script can read them without a reference to this component; a
/// second instance would rebuild and replace them in its own Start.
/// </summary>
public class LanguageLoader : MonoBehaviour {
	


	/// <summary>
	/// Maps a label index to the number appended to "LANG": label i is stored under
	/// "LANG"+UN_KEY_COMMONLANG[i]. Most entries equal their own index. Entries 1, 8, 10, 16, 17,
	/// 46 and 47 are 99, so those labels all write "LANG99", and index 47, written last in the
	/// loop, is the value that remains.
	/// </summary>
	public static int[] UN_KEY_COMMONLANG;
	/// <summary>
	/// USA, Spanish and Portuguese are parallel tables: the same index holds the same label in each
	/// language. Only indices 0 to 57 are filled and read.
	/// </summary>
	public static string[] USA;
	public static string[] Spanish;	
	public static string[] Portuguese;
	/// <summary>
	/// Group number for each dialog line. It becomes the prefix of that line's PlayerPrefs keys and
	/// matches the N in the "GetTotalDialogN" counts set in Start.
	/// </summary>
	public static int[] SceenKey;
	/// <summary>
	/// Position of a dialog line within its SceenKey group. It restarts at 0 whenever the group
	/// changes, so a group with n lines uses suffixes 0 to n-1.
	/// </summary>
	public static int[] UN_KEY;

	public static int[] CH_TEM;
	
	/// <summary>
	/// One int per dialog line, stored under "&lt;SceenKey&gt;CharGet&lt;UN_KEY&gt;". The values
	/// assigned in Start are only 1, 2 or 3.
	/// </summary>
	public static int[] Character;
	public static string[] USA_Dialogs;
	public static string[] Spanish_Dialogs;	
	public static string[] Portuguese_Dialogs;

	/// <summary>
	/// One flag per label index, set to true when that label has been written for any language.
	/// This script never sets one back to false.
	/// </summary>
	public static bool[] UpdateLanguageComplete;
	/// <summary>
	/// Set in the Inspector. Every per-index array is sized by it, and Start assigns dialog indices
	/// up to 67, so a value below 68 makes Start throw IndexOutOfRangeException. The dialog loops
	/// in Update also run IndexSize times.
	/// </summary>
	public int IndexSize ;

	/// <summary>
	/// Fills all tables first and only then raises the change flag, so Update never reads an empty
	/// array.
	/// </summary>
	void Start () {

		// These arrays are created fresh on each Start and replace whatever an earlier instance
		// left in the static fields.
		UpdateLanguageComplete = new bool[IndexSize] ;
		 USA = new  string[IndexSize];
		 Spanish = new  string[IndexSize];	
		 Portuguese = new  string[IndexSize];
		 UN_KEY = new  int[IndexSize];
		Character = new   int[IndexSize] ;
		SceenKey = new  int[IndexSize] ;
		CH_TEM = new  int[IndexSize];
		
		USA_Dialogs = new  string[IndexSize] ;
		Spanish_Dialogs = new  string[IndexSize] ;	
		Portuguese_Dialogs = new  string[IndexSize] ;


		// The fixed length of 58 sets the label loop count in Update, so the three label tables
		// must each hold at least 58 entries.
		UN_KEY_COMMONLANG = new int [58];


		UN_KEY_COMMONLANG[0]=0;
		UN_KEY_COMMONLANG[1]=99;
		UN_KEY_COMMONLANG[2]=2;
		UN_KEY_COMMONLANG[3]=3;
		UN_KEY_COMMONLANG[4]=4;
		UN_KEY_COMMONLANG[5]=5;
		UN_KEY_COMMONLANG[6]=6;
		UN_KEY_COMMONLANG[7]=7;
		UN_KEY_COMMONLANG[8]=99;
		UN_KEY_COMMONLANG[9]=9;
		UN_KEY_COMMONLANG[10]=99;
		UN_KEY_COMMONLANG[11]=11;
		UN_KEY_COMMONLANG[12]=12;
		UN_KEY_COMMONLANG[13]=13;
		UN_KEY_COMMONLANG[14]=14;
		UN_KEY_COMMONLANG[15]=15;
		UN_KEY_COMMONLANG[16]=99;
		UN_KEY_COMMONLANG[17]=99;
		UN_KEY_COMMONLANG[18]=18;
		UN_KEY_COMMONLANG[19]=19;
		UN_KEY_COMMONLANG[20]=20;
		UN_KEY_COMMONLANG[21]=21;
		UN_KEY_COMMONLANG[22]=22;
		UN_KEY_COMMONLANG[23]=23;
		UN_KEY_COMMONLANG[24]=24;
		UN_KEY_COMMONLANG[25]=25;
		UN_KEY_COMMONLANG[26]=26;
		UN_KEY_COMMONLANG[27]=27;
		UN_KEY_COMMONLANG[28]=28;
		UN_KEY_COMMONLANG[29]=29;
		
		UN_KEY_COMMONLANG[30]=30;
		UN_KEY_COMMONLANG[31]=31;
		UN_KEY_COMMONLANG[32]=32;
		UN_KEY_COMMONLANG[33]=33;
		UN_KEY_COMMONLANG[34]=34;
		UN_KEY_COMMONLANG[35]=35;
		UN_KEY_COMMONLANG[36]=36;
		
		UN_KEY_COMMONLANG[37]=37;
		UN_KEY_COMMONLANG[38]=38;
		UN_KEY_COMMONLANG[39]=39;
		UN_KEY_COMMONLANG[40]=40;
		UN_KEY_COMMONLANG[41]=41;
		UN_KEY_COMMONLANG[42]=42;
		UN_KEY_COMMONLANG[43]=43;
		UN_KEY_COMMONLANG[44]=44;
		UN_KEY_COMMONLANG[45]=45;
		
		UN_KEY_COMMONLANG[46]=99;
		UN_KEY_COMMONLANG[47]=99;
		
		UN_KEY_COMMONLANG[48]=48;
		UN_KEY_COMMONLANG[49]=49;
		UN_KEY_COMMONLANG[50]=50;
		UN_KEY_COMMONLANG[51]=51;
		UN_KEY_COMMONLANG[52]=52;
		UN_KEY_COMMONLANG[53]=53;
		UN_KEY_COMMONLANG[54]=54;
		UN_KEY_COMMONLANG[55]=55;
		UN_KEY_COMMONLANG[56]=56;
		UN_KEY_COMMONLANG[57]=57;		
		
		// Label text for language 1, indexed to match UN_KEY_COMMONLANG; for example, USA[3] is
		// written to "LANG3".
		USA[0] = "Play";				
		USA[1] = "Quit";				
		USA[2] = "Feedback"	;					
		USA[3] = "Options"	;				
		USA[4] = "Next Episode"	;			
		USA[5] = "Language"	;				
		USA[6] = "Cancel"	;				
		USA[7] = "Save";	
		USA[8] = "Reset"	;	
		USA[9] = "Sound"	;			
		USA[10] ="Display"	;		
		USA[11] ="Touch Sensitivity";		
		USA[12] ="Music Volume";	
		USA[13] ="SFX Volume";	
		USA[14] ="Voice Volume"	;		
		USA[15] ="Run in Background";	
		USA[16] ="Adjust Zoom Sensitivity";	
		USA[17] ="Analog Controller";	
		USA[18] = "Light";				
		USA[19] = "Brightness"	;		
		USA[20] = "Contrast";		
		
		USA[21] = "Select Language";				
		USA[22] = "Go Back"	;	
		USA[23] = "Next Episode";			
		USA[24] = "Skip"	;			
		USA[25] = "Casual"	;
		USA[26] = "Medium";				
		USA[27] = "Challenging";			
		USA[28] = "Best Time"	;		
		USA[29] = "Best Score" ;			
		USA[30] = "Clue Collected";					
		USA[31] = "Yes"	;				
		USA[32] = "No"	;			
		USA[33] = "Min"	;		
		USA[34] = "Sec"	;		
		USA[35] = "Score"	;		
		USA[36] = "Time"	;		
		USA[37] = "Hint"	;	
		USA[38]	= "Items Left";		

		USA[39] = "Clue";				
		USA[40]	= "Pause";			
		USA[41]	= "Retry";		
		USA[42]	= "Main Menu";	
		USA[43]	= "Resume";
		USA[44]	= "Next Level";	
		USA[45]	= "Diary Pages Collected\t";
		USA[46]	= "Total Time";			
		USA[47]	= "Total Score";		
		USA[48]	= "Best Time";			
		USA[49]	= "Best Score";
		USA[50]	= "Next";		
		USA[51]	= "Collect all 8 Diary Pages in different scenes to unlock the next episode";
		USA[52]	= "Mystery Asylum â€“ Chapter 5: Mystery Town coming soon\t";
		USA[53]	= "Are You Sure You Want To Exit";
		USA[54]	= "Play";
		USA[55]	= "Congratulations";
		USA[56]	= "Times Up";		
		USA[57]	= "Previous Episode";
		//  ====================================Spanish================//





		Spanish[0] = "Jugar";				
		// Same index order as the USA table, so replacing a label in one language means changing
		// the same index in the other two.
		Spanish[1] = "Salir";				
		Spanish[2] = "Feedback"	;					
		Spanish[3] = "Opciones"	;				
		Spanish[4] = "PrÃ³ximo Episodio"	;			
		Spanish[5] = "Idioma"	;				
		Spanish[6] = "Cancelar"	;				
		Spanish[7] = "Guardar";	
		Spanish[8] = "Reiniciar"	;	
		Spanish[9] = "Sonido"	;			
		Spanish[10] ="Video"	;		
		Spanish[11] ="Sensibilidad";		
		Spanish[12] ="Volumen MÃºsica";	
		Spanish[13] ="Volumen SFX";	
		Spanish[14] ="Volumen Voces"	;		
		Spanish[15] ="Correr en el Fondo";	
		Spanish[16] ="Ajustar Sensiblidad del Zoom";	
		Spanish[17] ="Control AnÃ¡logo";	
		Spanish[18] = "Luz";				
		Spanish[19] = "Brillo"	;		
		Spanish[20] = "Contraste";		
		
		Spanish[21] = "Seleccionar Idioma";				
		Spanish[22] = "Volver"	;	
		Spanish[23] = "PrÃ³ximo Episodio";			
		Spanish[24] = "Saltar"	;			
		Spanish[25] = "Casual"	;
		Spanish[26] = "Medio";				
		Spanish[27] = "Desafiante";			
		Spanish[28] = "Mejor Tiempo"	;		
		Spanish[29] = "Mejor Puntaje" ;			
		Spanish[30] = "pÃ¡ginas Recogido";					
		Spanish[31] = "Si"	;				
		Spanish[32] = "No"	;			
		Spanish[33] = "Min"	;		
		Spanish[34] = "Sec"	;		
		Spanish[35] = "Puntaje"	;		
		Spanish[36] = "Tiempo"	;		
		Spanish[37] = "Indicio"	;	
		Spanish[38]	= "Objetos Restantes";		
		
		Spanish[39] = "pÃ¡ginas";				
		Spanish[40]	= "Pausa";			
		Spanish[41]	= "Volver a Intentar";		
		Spanish[42]	= "Menu Principal";	
		Spanish[43]	= "Reanudar";
		Spanish[44]	= "P'roximo Nivel";	
		Spanish[45]	= "pÃ¡ginas Recogido";		
		Spanish[46]	= "Tiempo Total";			
		Spanish[47]	= "Puntaje Total";		
		Spanish[48]	= "Mejor Tiempo";			
		Spanish[49]	= "Mejor Puntaje";
		Spanish[50]	= "P'roximo";		
		Spanish[51]	= "Recoger los  carta escondidas  en las diferentes escenas para desbloquear el prÃ³ximo episÃ³dio";
		Spanish[52]	= "Aventuras asilo â€“ CapÃ­tulo 5: PrÃ³ximamente cidade Misteriosas";
		Spanish[53]	= "Salida";
		Spanish[54]	= "Jugar";
		Spanish[55]	= "Enhorabuena";
		Spanish[56]	= "Se acabÃ³ el tiempo";
		Spanish[57]	= "Anterior Episodio";
		
		//  ====================================Portuguese================//

		
		
		
		Portuguese[0] = "Jogar";				
		// Label text for language 3, with the same indices as the other two label tables.
		Portuguese[1] = "Abandonar";				
		Portuguese[2] = "Comentarios"	;					
		Portuguese[3] = "OpÃ§Ãµes"	;				
		Portuguese[4] = "PrÃ³ximo EpisÃ³dio"	;			
		Portuguese[5] = "LÃ­nguas"	;				
		Portuguese[6] = "Cancelar"	;				
		Portuguese[7] = "Guardar";	
		Portuguese[8] = "Reinicializar"	;	
		Portuguese[9] = "Som"	;			
		Portuguese[10] ="Video"	;		
		Portuguese[11] ="Sensibilidade";		
		Portuguese[12] ="Volumen MÃºsica";	
		Portuguese[13] ="Volumen SFX";	
		Portuguese[14] ="Volumen Voces"	;		
		Portuguese[15] ="Executar em Segundo Plano";	
		Portuguese[16] ="Ajustar Sensiblidad del Zoom";	
		Portuguese[17] ="Control AnÃ¡logo";	
		Portuguese[18] = "ExposiÃ§Ã£o";				
		Portuguese[19] = "Brilho"	;		
		Portuguese[20] = "Contraste";		
		
		Portuguese[21] = "Escolha o Idioma";				
		Portuguese[22] = "Voltar"	;	
		Portuguese[23] = "PrÃ³ximo EpisÃ³dio";			
		Portuguese[24] = "Saltar"	;			
		Portuguese[25] = "Casual"	;
		Portuguese[26] = "Medio";				
		Portuguese[27] = "Desafiante";			
		Portuguese[28] = "Melhor Tempo"	;		
		Portuguese[29] = "Melhor PontuaÃ§Ã£o" ;			
		Portuguese[30] = "pÃ¡ginas Colectado";					
		Portuguese[31] = "Sim"	;				
		Portuguese[32] = "Ã‘ao"	;			
		Portuguese[33] = "Min"	;		
		Portuguese[34] = "Sec"	;		
		Portuguese[35] = "PontuaÃ§Ã£o"	;		
		Portuguese[36] = "Tempo"	;		
		Portuguese[37] = "SugestÃ£o"	;	
		Portuguese[38]	= "Restantes";		
		
		Portuguese[39] = "pÃ¡ginas";				
		Portuguese[40]	= "Pausa";			
		Portuguese[41]	= "Tentar Novamente";		
		Portuguese[42]	= "Menu Principal";	
		Portuguese[43]	= "Reanudar";
		Portuguese[44]	= "PrÃ³ximo NÃ­vel";	
		Portuguese[45]	= "pÃ¡ginas Recolectado";		
		Portuguese[46]	= "Tempo Total";			
		Portuguese[47]	= "PontuaÃ§Ã£o Total";		
		Portuguese[48]	= "Melhor Tiempo";			
		Portuguese[49]	= "Melhor PontuaÃ§Ã£o";
		Portuguese[50]	= "PrÃ³ximo";		
		Portuguese[51]	= "Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o prÃ³ximo episÃ³dio";
		Portuguese[52]	= "Aventuras asilo â€“ CapÃ­tulo 5: PrÃ³ximamente cidade Misteriosas";
		Portuguese[53]	= "SaÃ­da";
		Portuguese[54]	= "Jogar";
		Portuguese[55]	= "ParabÃ©ns";
		Portuguese[56]	= "Tiempo Esgotado";
		Portuguese[57]	= "Anterior EpisÃ³dio";


		
		
		
		//dialog term

		
		UN_KEY[0]=0;
		// Traced through the first groups: indices 0 to 3 get 0 to 3, then indices 4 to 7 start
		// again at 0 because SceenKey changes from 1 to 11 there.
		UN_KEY[1]=1;
		UN_KEY[2]=2;
		UN_KEY[3]=3;
		UN_KEY[4]=0;
		UN_KEY[5]=1;
		UN_KEY[6]=2;
		UN_KEY[7]=3;
		UN_KEY[8]=0;
		UN_KEY[9]=1;
		
		UN_KEY[10]=2;
		UN_KEY[11]=3;
		UN_KEY[12]=4;
		UN_KEY[13]=5;
		UN_KEY[14]=6;
		UN_KEY[15]=7;
		UN_KEY[16]=8;
		UN_KEY[17]=9;
		UN_KEY[18]=0;
		
		UN_KEY[19]=1;
		UN_KEY[20]=2;
		
		UN_KEY[21]=0;
		UN_KEY[22]=1;
		UN_KEY[23]=0;
		UN_KEY[24]=1;
		UN_KEY[25]=2;
		
		UN_KEY[26]=0;
		UN_KEY[27]=1;
		UN_KEY[28]=2;
		UN_KEY[29]=3;
		UN_KEY[30]=4;
		UN_KEY[31]=5;
		
		
		UN_KEY[32]=0;
		UN_KEY[33]=1;
		
		UN_KEY[34]=0;
		UN_KEY[35]=1;
		UN_KEY[36]=2;
		UN_KEY[37]=3;
		UN_KEY[38]=4;
		UN_KEY[39]=5;
		UN_KEY[40]=6;
		UN_KEY[41]=7;
		UN_KEY[42]=8;
		UN_KEY[43]=9;
		
		
		
		UN_KEY[44]=0;
		UN_KEY[45]=1;
		UN_KEY[46]=2;
		UN_KEY[47]=0;
		UN_KEY[48]=1;
		
		UN_KEY[49]=0;
		UN_KEY[50]=1;
		UN_KEY[51]=0;
		
		UN_KEY[52]=1;
		UN_KEY[53]=2;
		UN_KEY[54]=0;
		UN_KEY[55]=1;
		UN_KEY[56]=2;
		UN_KEY[57]=0;
		UN_KEY[58]=0;
		
		UN_KEY[59]=1;
		UN_KEY[60]=2;
		UN_KEY[61]=3;
		UN_KEY[62]=4;
		UN_KEY[63]=5;
		UN_KEY[64]=6;
		UN_KEY[65]=7;
		UN_KEY[66]=8;
		UN_KEY[67]=9;
		
		
		// Values taken from this table are written as ints next to the dialog text with the same
		// index. The CharGet key for index 9 is "2CharGet1", and its value is 3.
		Character[0]=1;
		Character[1]=1;
		Character[2]=2;
		Character[3]=1; 
		Character[4]=1;
		Character[5]=1;
		Character[6]=2;
		Character[7]=1;
		Character[8]=1; 
		Character[9]=3;
		Character[10]=1;
		Character[11]=3;
		Character[12]=1;
		Character[13]=3;
		Character[14]=1;
		
		Character[15]=3;
		Character[16]=3;
		Character[17]=1;
		Character[18]=1;
		Character[19]=1;
		Character[20]=1;
		Character[21]=1;
		Character[22]=1;
		Character[23]=1;
		Character[24]=1;
		Character[25]=1;
		Character[26]=1;
		Character[27]=3;
		Character[28]=1;
		Character[29]=3;
		Character[30]=1;
		
		Character[31]=3;
		Character[32]=1;
		Character[33]=1;
		Character[34]=1;
		Character[35]=2;
		Character[36]=1;
		
		Character[37]=2;
		Character[38]=1;
		Character[39]=2;
		Character[40]=1;
		Character[41]=2;
		Character[42]=1;
		Character[43]=2;
		
		Character[44]=1;
		Character[45]=1;
		Character[46]=1;
		Character[47]=1;
		Character[48]=1;
		Character[49]=1;
		Character[50]=1;
		Character[51]=1;
		Character[52]=1;
		Character[53]=1;
		
		
		
		Character[54]=1;
		Character[55]=1;
		Character[56]=1;
		Character[57]=1;
		
		Character[58]=1;
		
		
		Character[59]=3;
		Character[60]=1;
		Character[61]=1;
		Character[62]=1;
		Character[63]=3;
		Character[64]=1;
		Character[65]=1;
		Character[66]=1;
		Character[67]=1;
		
		
		
		
		
		// Consecutive indices that share a number form one group. Index 9 has SceenKey 2 and
		// UN_KEY 1, so its text is stored under "2DialogGet1".
		SceenKey[0]=1;
		SceenKey[1]=1;
		SceenKey[2]=1;
		SceenKey[3]=1;
		SceenKey[4]=11;
		
		SceenKey[5]=11;
		SceenKey[6]=11;
		SceenKey[7]=11;
		SceenKey[8]=2;
		SceenKey[9]=2;
		SceenKey[10]=2;
		SceenKey[11]=2;
		SceenKey[12]=2;
		SceenKey[13]=2;
		SceenKey[14]=2;
		SceenKey[15]=2;
		SceenKey[16]=2;
		SceenKey[17]=2;
		
		SceenKey[18]=12;
		SceenKey[19]=12;
		SceenKey[20]=12;
		SceenKey[21]=3;
		SceenKey[22]=3;
		SceenKey[23]=13;
		SceenKey[24]=13;
		SceenKey[25]=13;
		SceenKey[26]=4;
		SceenKey[27]=4;
		SceenKey[28]=4;
		SceenKey[29]=4;
		SceenKey[30]=4;
		SceenKey[31]=4;
		SceenKey[32]=14;
		SceenKey[33]=14;
		SceenKey[34]=5;
		SceenKey[35]=5;
		SceenKey[36]=5;
		
		SceenKey[37]=5;
		SceenKey[38]=5;
		SceenKey[39]=5;
		SceenKey[40]=5;
		SceenKey[41]=5;
		SceenKey[42]=5;
		SceenKey[43]=5;
		SceenKey[44]=15;
		SceenKey[45]=15;
		SceenKey[46]=15;
		SceenKey[47]=6;
		SceenKey[48]=6;
		SceenKey[49]=16;
		SceenKey[50]=16;
		
		SceenKey[51]=7;
		SceenKey[52]=7;
		SceenKey[53]=7;
		
		SceenKey[54]=17;
		SceenKey[55]=17;
		SceenKey[56]=17;
		
		SceenKey[57]=8;
		
		SceenKey[58]=18;
		SceenKey[59]=18;
		SceenKey[60]=18;
		SceenKey[61]=18;
		SceenKey[62]=18;
		
		SceenKey[63]=18;
		SceenKey[64]=18;
		SceenKey[65]=18;
		SceenKey[66]=18;
		SceenKey[67]=18;
		
		//Dialog
		USA_Dialogs[0] = "This office belongs to famous mystery novel writer Mike Morgan. The whole office is in disarray. \t  ";				
		USA_Dialogs[1] = "Mrs. Morgan. Hello, I am the one you talked to on the phone. Can you please tell me what happened?      ";					
		USA_Dialogs[2] = "Detective, Mike called me to tell me he would be working late. We were just saying goodbye when I heard a gunshot and then the line got disconnected. \t  ";					
		USA_Dialogs[3] = "Hmm, there is no sign of Mr. Morgan anywhere. I should look around for clues.  \t  ";			
		
		//Lv2
		USA_Dialogs[4] = "Hmmmn!! There is no sign of shooting or your husband. But we did find this burnt manuscript in his office.  \t  ";				
		USA_Dialogs[5] = "It is completely destroyed. Cannot make out the content. Would you know what he was working on?     ";					
		USA_Dialogs[6] = "Sorry detective. He never discussed his work with me. But his partner, the other half of the writing team might be able to help you. His name is Benjamin Gould. \t  ";					
		USA_Dialogs[7] = "Yes!! I know him. I will go talk to him. Thank you for your help Mrs. Morgan.     ";
		
		USA_Dialogs[8] = "Hello Mr. Gould. My name is Lieutenant Ray Bennet; I am here investigating the disappearance of your partner Mr. Morgan.      ";					
		USA_Dialogs[9] = "Sure detective. How can I help you?\t  ";
		USA_Dialogs[10] = "Where were you when the incident occurred?\t  ";												
		USA_Dialogs[11] = "I bought a cabin out in the woods detective. I was there for the weekend when the incident occurred. Got back just an hour ago.   \t";			
		
		//Lv3
		USA_Dialogs[12] = "Hmmmn!! Did you notice any change or anyone who might have a feud with Mr. Morgan?   \t";					
		USA_Dialogs[13] = "Feud, no. But the latest book he was working on would have rubbed a lot of powerful people the wrong way.     \t";					
		USA_Dialogs[14] = "What harm would a fictional mystery novel do to anyone?   \t";			
		USA_Dialogs[15] = "Fictional? Oh no. Mike and I were parting ways. He was hoping to venture into the world of hard-hitting journalistic writing.   \t";			
		USA_Dialogs[16] = "Last week he sent me some of the research material for his book. You can look for it if you want. I have to head home. It`s been a long day.    \t  ";					
		USA_Dialogs[17] = "Sure. Thank you Mr. Gould    \t";
		
		USA_Dialogs[18] = "From the looks of it, Mr. Morgan was planning to write an expose on them.    \t";					
		USA_Dialogs[19] = "Hmmmn!! Is one of the families involved in Mr. Morgan`s disappearance?   \t";
		
		
		
		//Lv4
		USA_Dialogs[20] = "I got a call from one of the officers. A body was found at Mr. Gould`s residence. I wonder if it is Mr. Morgan`s.        ";					
		USA_Dialogs[21] = "Whoever killed Mr. Morgan dumped his body in his partner`s yard. Most probably as a warning.   \t";					
		USA_Dialogs[22] = "Let's see if I can find something useful.   \t";			
		USA_Dialogs[23] = "Whoever killed Mr. Morgan now wants to make sure that his partner does not follow in his footsteps.   \t";			
		USA_Dialogs[24] = "Mr. Morgan was killed execution style, one bullet to the head. There are no other marks on the body.   \t";			
		USA_Dialogs[25] = "I should go talk to Mr. Gould.   \t";		
		
		USA_Dialogs[26] = "Mr. Gould, I am sorry you had to see this sight.   \t";			
		USA_Dialogs[27] = "Not a sight one wants to see when they get home.   \t";					
		USA_Dialogs[28] = "Indeed!! Do you plan to follow in your partner`s footstep?         ";					
		USA_Dialogs[29] = "For now, no detective. I am not as gutsy as Mike. Never was. \t    ";
		
		//Lv5
		USA_Dialogs[30] = "Good!! If you do not mind, I'd like to look around your house, just to make sure you are in no real danger.       ";					
		USA_Dialogs[31] = "Go ahead detective. This is all too much for me. I am going back to my cabin, just to unwind.      ";					
		USA_Dialogs[32] = "Not that Mr. Gould need it but $2 million is a lot of money.       ";					
		USA_Dialogs[33] = "I should go to Mr. Morgan's house. Might find something useful there.\t    ";
		
		
		USA_Dialogs[34] = "Hello Mrs. Morgan. I am sorry for your loss.\t   ";					
		USA_Dialogs[35] = "Oh detective!! Who would do such a thing? Mike was such an amazing human being. Why would anyone want to hurt him?     \t";					
		USA_Dialogs[36] = "That is what we are trying to find out ma`am. Mr. Gould told me your husband was planning to end the partnership?       ";					
		USA_Dialogs[37] = "He was. Due to it, Mike and Ben had a falling out a few months back but Ben finally decide to respect Mike`s wishes.   \t";					
		USA_Dialogs[38] = "Why was that?   \t";					
		USA_Dialogs[39] = "You see detective, what most people do not know is that Mike was the creative genius while Ben was just the face of the 'brand'.   \t";					
		USA_Dialogs[40] = "Hmmmn!! So your husband's decision to go solo would have really harmed Mr. Gould's reputation?   \t";					
		USA_Dialogs[41] = "I guess!!   \t";					
		USA_Dialogs[42] = "Mrs. Mike I wanted to take a look at your husband's work. Was hoping to find some clues there.   \t";					
		USA_Dialogs[43] = "Sure, the study is down the hall detective.   \t";					
		USA_Dialogs[44] = "This is interesting. This plot which is from the early days of his career is eerily similar to the circumstances surrounding his death.   \t";			
		USA_Dialogs[45] = "According to a side note, this plot was Mr. Gould's idea. Hmmmn!! I should go have a talk with him.   \t";					
		USA_Dialogs[46] = "He said he will be at his cabin in the woods.   \t";
		
		
		
		//Lv6
		USA_Dialogs[47] = "What a coincidence. I come here looking for Mr. Gould and stumble into another murder.   \t";					
		USA_Dialogs[48] = "The owner of the General Store was murdered last night. She was hit on the head with a wine bottle.   \t";					
		USA_Dialogs[49] = "The signature on the book reads 'For my dear Gloria. Love, Ben.' It has yesterday's date on it.   \t";					
		USA_Dialogs[50] = "Was this book just a gift to a fan or is there something more to it? Maybe I will be able to find some answers in her apartment.   \t";
		
		
		
		
		
		//LV7
		USA_Dialogs[51] = "This is the crime scene. Looks like whoever killed her knew her well. There is no sign of break-in. Moreover, there are two glasses of wine in the sink.   \t";					
		USA_Dialogs[52] = "Looks like she was on a date with the fancy place setting and the candles.   \t";					
		USA_Dialogs[53] = "Let's see if I can find something of use around here.   \t";					
		USA_Dialogs[54] = "In her last entry she writes, 'Snooping helps sometimes. If I had not seen what Mr. Gould had in his car trunk, he never would have paid attention to me.'    \t";					
		USA_Dialogs[55] = "She also adds that Mr. Gould asked her on a date. Hmmmn!!!    \t";
		
		USA_Dialogs[56] = "It is time I have a one to one with Mr. Gould.   \t";
		//LV8
		
		USA_Dialogs[57] = "There is no one here at the cabin. Good time to look around for clues.   \t";					
		
		USA_Dialogs[58] = "Mr. Gould, good to see you.   \t";					
		
		USA_Dialogs[59] = "What are you doing here detective?   \t";					
		USA_Dialogs[60] = "Came here to talk and found this gun which you had hidden in a trap door under the rug.   \t";					
		USA_Dialogs[61] = "It was a good plan Mr. Gould. Only if Ms. Miller hadn't seen Mr. Morgan's body in your trunk, you might have gotten away.   \t";			
		USA_Dialogs[62] = "Murdering her was never in your original plan. But I understand, you had no choice.   \t";					
		USA_Dialogs[63] = "That stupid woman, thought she could blackmail me into loving her.   \t";					
		USA_Dialogs[64] = "That stupid woman finally became your undoing. You are under arrest for the murder of Mr. Mike Morgan and Ms. Gloria Miller.   \t";
		
		
		
		//Lv9
		USA_Dialogs[65] = "Congratulations, you have solved the mystery behind Gloria Miller's murder.   \t";					
		USA_Dialogs[66] = "There are plenty of other cases out there just waiting to be solved by Ray Bennet.   \t";					
		USA_Dialogs[67] = "Try out the other episodes from Mystery Case   \t";
		
	

		// Each count equals the number of dialog indices that carry that SceenKey. Group 2 covers
		// indices 8 to 17, which is 10 lines with UN_KEY 0 to 9, and group 8 has only index 57. A
		// reader that loops from 0 to count-1 therefore hits exactly the stored keys.
		PlayerPrefs.SetInt("GetTotalDialog1",4);
		PlayerPrefs.SetInt("GetTotalDialog2",10);
		PlayerPrefs.SetInt("GetTotalDialog3",2);
		PlayerPrefs.SetInt("GetTotalDialog4",6);
		PlayerPrefs.SetInt("GetTotalDialog5",10);
		PlayerPrefs.SetInt("GetTotalDialog6",2);
		PlayerPrefs.SetInt("GetTotalDialog7",3);
		PlayerPrefs.SetInt("GetTotalDialog8",1);
		PlayerPrefs.SetInt("GetTotalDialog11",4);
		
		PlayerPrefs.SetInt("GetTotalDialog12",3);
		PlayerPrefs.SetInt("GetTotalDialog13",3);
		PlayerPrefs.SetInt("GetTotalDialog14",2);
		PlayerPrefs.SetInt("GetTotalDialog15",3);
		PlayerPrefs.SetInt("GetTotalDialog16",2);
		PlayerPrefs.SetInt("GetTotalDialog17",3);
		
		PlayerPrefs.SetInt("GetTotalDialog18",10);


		// GetInt returns 0 for a missing key, so on a first run with no "GLC" saved the language
		// becomes 1. Language 1 is also chosen when the saved language is 0. Only otherwise is the
		// saved value reused unchanged, so a value outside 1 to 3 would pass through, and Update
		// would then write no strings.
		if(PlayerPrefs.GetInt("GLC") == 0)
		{
			AppCount.LanguageSelected = 1;
			PlayerPrefs.SetInt("SelectedLanuuage",1);
		}
		else if(PlayerPrefs.GetInt("SelectedLanuuage") ==0)
		{
			AppCount.LanguageSelected = 1;		
			PlayerPrefs.SetInt("SelectedLanuuage",1);
		}
		else
		{
			AppCount.LanguageSelected = PlayerPrefs.GetInt("SelectedLanuuage");
		}
		// Raising the shared flag makes the next Update write the selected tables. Another script
		// can trigger a rewrite the same way after it changes AppCount.LanguageSelected.
		AppCount.LanguageChanged = true;

	}


	
	/// <summary>
	/// Runs every frame but does work only while the flag is set, so the PlayerPrefs writes happen
	/// once per language change.
	/// </summary>
	void Update () {
		if(AppCount.LanguageChanged == true)
		{	
			// Languages 1, 2 and 3 have cases. Any other value skips all writes, but the value is
			// still saved and the flag is still cleared below.
			switch (AppCount.LanguageSelected) {
			//USA 
				case 1:

					// Bounded by UN_KEY_COMMONLANG.Length (58), not IndexSize, so only label
					// indices 0 to 57 are written.
					for(int i=0;i<UN_KEY_COMMONLANG.Length;i++)
					{
						PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i],USA[i]);
						UpdateLanguageComplete[i]=true;
					}
					// Bounded by UN_KEY.Length, which equals IndexSize. Indices past 67 keep their
					// defaults of 0 for the int arrays.
					for(int i=0;i<UN_KEY.Length;i++)
					{
						// For index 5, SceenKey is 11 and UN_KEY is 1, which gives the key
						// "11DialogGet1"; the matching Character key is "11CharGet1" with value 1.
						PlayerPrefs.SetString(SceenKey[i]+"DialogGet"+UN_KEY[i],USA_Dialogs[i]);
						PlayerPrefs.SetInt(SceenKey[i]+"CharGet"+UN_KEY[i],Character[i]);
						 // Logs both keys for every dialog line each time language 1 is applied.
						 print("Key = "+ SceenKey[i] + "DialogGet" + UN_KEY[i]);
						
						print("Char = "+ SceenKey[i] + "CharGet" + UN_KEY[i]+" <> "+"Rate = "+ Character[i] );
					}

				break;

			//Spanish
				case 2:

					// Same key layout as case 1, with the label text taken from the Spanish table.
					for(int i=0;i<UN_KEY_COMMONLANG.Length;i++)
					{
						PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i],Spanish[i]);
						UpdateLanguageComplete[i]=true;
					}
					for(int i=0;i<UN_KEY.Length;i++)
					{
						// Dialog text and Character values are written under the same keys as in
						// case 1, without the logging.
						PlayerPrefs.SetString(SceenKey[i]+"DialogGet"+UN_KEY[i],USA_Dialogs[i]);
						PlayerPrefs.SetInt(SceenKey[i]+"CharGet"+UN_KEY[i],Character[i]);
					}
					
				break;
			
			//Portuguese
				case 3:

					// Same key layout as case 1, with the label text taken from the Portuguese
					// table.
					for(int i=0;i<UN_KEY_COMMONLANG.Length;i++)
					{
						PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i],Portuguese[i]);
						UpdateLanguageComplete[i]=true;
					}
					for(int i=0;i<UN_KEY.Length;i++)
					{
						PlayerPrefs.SetString(SceenKey[i]+"DialogGet"+UN_KEY[i],USA_Dialogs[i]);
						PlayerPrefs.SetInt(SceenKey[i]+"CharGet"+UN_KEY[i],Character[i]);
					}
			
				break;
			
			
			
			}
			// Saving the choice lets the next Start restore it through its final else branch.
			// Clearing the flag stops the writes from repeating every frame.
			PlayerPrefs.SetInt("SelectedLanuuage",AppCount.LanguageSelected);
			AppCount.LanguageChanged = false;
		}

	}
}
