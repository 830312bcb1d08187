/*
 * Static helpers that check user-entered text and export data. They handle integers, dates,
 * amounts, month and year names, comma-separated risk lists, coordinate strings and RFC and CURP
 * codes, apply sign and zero rules to agricultural and livestock policy records by endorsement
 * type, and copy a DataTable into a new Excel worksheet. Nearly every method wraps its work in
 * try/catch and turns any exception into a neutral result (false, 0, an empty string or a fixed
 * error text), so callers receive a value instead of an exception. The RFC and CURP validators
 * first match a regular expression, then pass the embedded two-digit year, month and day to
 * fechaValida, whose empty result means the date is acceptable. EsAñoValido and RiesgosValidos
 * build on EsNumerico. The two business-rule validators gather every broken rule into one text and
 * hand it to ControlExcepciones.Mensaje before returning false, while ExportarExcel reports its
 * failures through ControlExcepciones.MensajeError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Formato
{
    /// <summary>
    /// No fields are kept, so every result depends only on the arguments, plus the current culture
    /// for the parsing and ToUpper calls; methods can be called in any order without setup.
    /// </summary>
    public static class FuncionesGenerales
    {
        /// <summary>
        /// Valida si una cadena es numerica.
        /// </summary>
        /// <param name="_valor"></param>
        /// <returns></returns>
        public static Boolean EsNumerico(String _valor)
        {
            // int.TryParse with no style argument accepts optional surrounding white space and a
            // leading sign, but no decimal point or thousands separator, and the value must fit in
            // Int32. For example "12" and " -7 " pass, while "1.5", "" and "3000000000" fail; a
            // null argument yields false.
            try
            {
                int _resultado;
                return int.TryParse(_valor, out _resultado);
            }
            catch (Exception _ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Determina si es una fecha la cadena de texto que se ingresa.
        /// </summary>
        /// <param name="_valor"></param>
        /// <returns></returns>
        public static Boolean EsFecha(String _valor)
        {
            // DateTime.TryParse reads the text with the current culture's date formats, so
            // "13/02/2020" passes under a day-first culture and fails under a month-first one.
            // Text holding only a time, such as "10:30", is also accepted and takes today's date.
            try
            {
                DateTime _resultado;
                return DateTime.TryParse(_valor, out _resultado);
            }
            catch (Exception _ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Valida el formato de un RFC
        /// </summary>
        /// <param name="_rfc"></param>
        /// <returns></returns>
        public static Boolean ValidaRFC(String _rfc)
        {
            //Cadena de expresion regular para validar
            String _expresionRFC = "^[a-zA-Z&]{3,4}(\\d{6})((\\D|\\d){3})?$";

            // The pattern takes 3 or 4 letters of either case or '&', then exactly six digits,
            // then optionally exactly three more characters of any kind. "ABC850101" and
            // "abcd850101XY1" match; "AB850101" (two letters) and "ABC85010" (five digits) do not.
            // The six digits are not read as a date here; ValidaRFCPersonaFisica and
            // ValidaRFCPersonaMoral do that.
            try
            {
                //Se carga la cadena de texto para validar
                Regex _expRFC = new Regex(_expresionRFC);
                // A null _rfc makes Regex.IsMatch throw ArgumentNullException, which the catch
                // turns into false.
                if (_expRFC.IsMatch(_rfc))
                    return true;
                else
                    return false;
            }
            catch (Exception _ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Indica si es una cadena valida de CURP
        /// </summary>
        /// <param name="_curp"></param>
        /// <returns></returns>
        public static Boolean ValidaCURP(String _curp)
        {
            // Three lookaheads anchored at the start require exactly 18 characters up to the end,
            // at least one ASCII digit somewhere, and at least one uppercase A–Z or Ñ somewhere.
            // Positions and the embedded date are not checked, so any 18-character text with one
            // digit and one uppercase letter passes. ValidaCURPPersonaFisica performs the
            // positional check.
            String _expresionCurp = "^(?=.{18}$)(?=.*[0-9])(?=.*[A-ZÑ]).*$";

            try
            {

                Regex _expCurp = new Regex(_expresionCurp);
                // As in ValidaRFC, a null _curp throws inside IsMatch and comes back as false.
                if(_expCurp.IsMatch(_curp))
                    return true;
                else
                    return false;
            }
            catch (Exception _ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Valida el formato y datos especificos de un rfc de Persona Física
        /// </summary>
        /// <param name="_rfc"></param>
        /// <returns></returns>
        public static String ValidaRFCPersonaFisica(String _rfc)
        {
            try
            {
                // The pattern needs exactly 13 characters: four uppercase letters or white-space
                // characters, six digits, then three uppercase letters or word characters
                // (letters, digits or underscore). Lowercase letters in the first four positions
                // fail, but they are allowed in the last three.
                String _expresionRFC = "^([A-Z\\s]{4})\\d{6}([A-Z\\w]{3})$";
                // An empty result means both format and date are acceptable, so callers tell
                // success from failure by comparing with an empty string.
                String _cadenaRetorno = "";
                //Cadena de expresion regular para validar
                Regex _expRFC = new Regex(_expresionRFC);
                if (_expRFC.IsMatch(_rfc))
                {
                    // The six digits start at index 4 and hold year, month and day as YYMMDD.
                    // Example: "ABCD850230XY1" gives año 85, mes 2, día 30. Because 85 % 4 is 1,
                    // February allows only 28 days, so fechaValida returns "El día es incorrecto.
                    // " and the next step prefixes it to "Errores en RFC: El día es incorrecto. ".
                    int _año = int.Parse(_rfc.Substring(4,2));
                    int _mes=int.Parse(_rfc.Substring(6,2));
                    int _dia = int.Parse(_rfc.Substring(8,2));
                    // The regex match guarantees that these three Substring calls hold ASCII
                    // digits, so int.Parse receives two-digit numbers from 0 to 99.
                    _cadenaRetorno = fechaValida(_año,_mes,_dia);

                    if (_cadenaRetorno != "")
                    {
                        _cadenaRetorno = "Errores en RFC: " + _cadenaRetorno;
                    }
                }
                else
                    _cadenaRetorno = "RFC incorrecto";

                // There are three outcomes: "" when format and date are right, "RFC incorrecto"
                // when the pattern fails, and "Errores en RFC: " followed by the date messages
                // when a part is out of range.
                return _cadenaRetorno;
            }
            catch (Exception _ex)
            {
                // Any exception, including a null _rfc reaching IsMatch, returns this fixed
                // non-empty text, which callers read as a failed validation.
                return "Error al validar RFC.";
            }
        }

        /// <summary>
        /// Valida el formato y datos especificos de un rfc de Persona Moral
        /// </summary>
        /// <param name="_rfc"></param>
        /// <returns></returns>
        public static String ValidaRFCPersonaMoral(String _rfc)
        {
            try
            {
                // The shape matches the natural-person pattern, but with three leading characters
                // instead of four, so the whole text is 12 characters long and every date digit
                // shifts one place to the left.
                String _expresionRFC = "^([A-Z\\s]{3})\\d{6}([A-Z\\w]{3})$";
                String _cadenaRetorno = "";
                //Cadena de expresion regular para validar
                Regex _expRFC = new Regex(_expresionRFC);
                if (_expRFC.IsMatch(_rfc))
                {
                    // Offsets 3, 5 and 7 read YY, MM and DD. Example: "ABC800229XY1" gives 80, 2
                    // and 29. Because 80 % 4 is 0, day 29 of February is accepted and the method
                    // returns an empty string.
                    int _año = int.Parse(_rfc.Substring(3, 2));
                    int _mes = int.Parse(_rfc.Substring(5, 2));
                    int _dia = int.Parse(_rfc.Substring(7, 2));
                    _cadenaRetorno = fechaValida(_año, _mes, _dia);

                    if (_cadenaRetorno != "")
                    {
                        _cadenaRetorno = "Errores en RFC: " + _cadenaRetorno;
                    }
                }
                else
                    _cadenaRetorno = "RFC incorrecto";

                return _cadenaRetorno;
            }
            catch (Exception _ex)
            {
                // An exception gives the same fixed text as in the natural-person variant, so the
                // two cannot be told apart by their error result.
                return "Error al validar RFC.";
            }
        }

        /// <summary>
        /// Valida el formato y datos especificos de la CURP
        /// </summary>
        /// <param name="_curp"></param>
        /// <returns></returns>
        public static String ValidaCURPPersonaFisica(String _curp)
        {
            try
            {
                // The pattern fixes all 18 positions, so a match guarantees that indexes 4–9 are
                // digits, the month is 01–12 and the day is 01–31; only the per-month day limit is
                // left for fechaValida. Sex is H or M, the birthplace is one of the listed
                // two-letter codes, and the next three are consonants from B–D, F–H, J–N, P–T and
                // V–Z. Then come one digit or letter and a final digit. Matching is
                // case-sensitive, so lowercase input fails.
                String _expresionCURP = "^[A-Z]{4}[0-9]{2}" +   //nombre, primer y segundo apellido, año
                                         "(0[1-9]|1[0-2])" +    //mes
                                         "(0[1-9]|1[0-9]|2[0-9]|3[0-1])" + //día
                                         "[HM]{1}" +                   //sexo
                                         "(AS|BC|BS|CC|CS|CH|CL|CM|DF|DG|GT|GR|HG|JC|MC|MN|MS|NT|NL|OC|PL|QT|QR|SP|SL|SR|TC|TS|TL|VZ|YN|ZS|NE)" + //lugar de nacimiento
                                         "[B-DF-HJ-NP-TV-Z]{3}" +//consonantes del nombre y apellidos
                                         "[0-9A-Z]{1}" +        //dígito de homoclave
                                         "[0-9]{1}$";           //verificador
                String _cadenaRetorno = "";
                
                Regex _exCURP = new Regex(_expresionCURP);
                if (_exCURP.IsMatch(_curp))
                {
                    // Example: a CURP whose positions 4–9 are "850431" gives año 85, mes 4, día
                    // 31. April allows 30 days, so the result is "Errores en CURP: El día es
                    // incorrecto. ".
                    int _año = int.Parse(_curp.Substring(4, 2));
                    int _mes = int.Parse(_curp.Substring(6, 2));
                    int _dia = int.Parse(_curp.Substring(8, 2));
                    _cadenaRetorno = fechaValida(_año, _mes, _dia);

                    if (_cadenaRetorno != "")
                    {
                        _cadenaRetorno = "Errores en CURP: " + _cadenaRetorno;
                    }
                }
                else
                    _cadenaRetorno = "CURP incorrecta.";

                // The outcomes are "" for a valid CURP, "CURP incorrecta." for a pattern mismatch,
                // and "Errores en CURP: " followed by the date messages otherwise.
                return _cadenaRetorno;
            }
            catch (Exception _ex)
            {
                return "Error al validar CURP.";
            }
        }

        /// <summary>
        /// Indica si los datos fecha ingresados son correctos o no.
        /// Regresa la cadena de error de los datos incorrectos.
        /// </summary>
        /// <param name="_año"></param>
        /// <param name="_mes"></param>
        /// <param name="_dia"></param>
        /// <returns></returns>
        public static String fechaValida(int _año, int _mes, int _dia)
        {
            // Messages are appended instead of returned early, and each ends with a space. The
            // result is empty when the date is acceptable. The callers in this class only test it
            // for emptiness and add their own label in front.
            String _cadena="";
            // A month outside 1–12 yields only "El mes es incorrecto. ", and in that case the day
            // is not examined at all.
            if (_mes>=1 && _mes <=12)
            {
                if (_mes==2) {
		            // Leap years are decided by _año % 4 alone, which fits the two-digit years
		            // that the RFC and CURP readers pass in: years 00, 04, … 96 allow 29 February
		            // and every other year allows 28.
		            if(_año%4 == 0){
			            if(_dia<1||_dia>29)
				            _cadena+="El día es incorrecto. ";
		            }else{
			            if(_dia<1||_dia>28)
				            _cadena+="El día es incorrecto. "; }
	            } else {
		            // These are the months with 31 days; in every branch a day of 0 or below is
		            // also rejected.
		            if(_mes==1||_mes==3||_mes==5||_mes==7||_mes==8||_mes==10||_mes==12){
			            if(_dia<1||_dia>31)
	                      	_cadena+="El día es incorrecto. ";
		            }else{
			            // Months 4, 6, 9 and 11 allow 30 days. Since the month is already known to
			            // be in 1–12 and is not one of the months handled above, this test is
			            // always true when reached.
			            if(_mes==4 || _mes==6 || _mes==9 || _mes==11){
				         if(_dia<1||_dia>30)
					      _cadena+="El día es incorrecto. ";}}
	            }
            }else{
                _cadena+="El mes es incorrecto. ";	}
            return _cadena;
        }

        /// <summary>
        /// Indica si los riesgos son validos o no.
        /// </summary>
        /// <param name="_camposRiesgos"></param>
        /// <returns></returns>
        public static Boolean RiesgosValidos(String _camposRiesgos)
        {
            // Starts as true and is returned only if every comma-separated piece passes
            // EsNumerico; the first piece that fails returns false at once.
            Boolean _resultado = true;
            try
            {
                //se divide la cadena en un arreglo.
                string[] _arregloRiesgos = _camposRiesgos.Split(',');

                // Pieces are passed untrimmed, and int.TryParse tolerates surrounding spaces, so
                // "1, 2,3" is valid. An empty piece, as in "1,,2", "1,2," or an empty input
                // string, makes the method return false. A null input throws on Split and the
                // catch returns false.
                for (int _i = 0; _i < _arregloRiesgos.Length; _i++)
                {
                    if (!EsNumerico(_arregloRiesgos[_i].ToString()))
                        return false;
                }

                return _resultado;
            }
            catch (Exception _ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Valida si es un monto.
        /// </summary>
        /// <param name="_valor"></param>
        /// <returns></returns>
        public static Boolean EsMontoValido(String _valor)
        {
            try
            {
                double _resultado;
                // double.TryParse with default styles accepts a sign, a decimal separator,
                // thousands separators and an exponent, all read with the current culture. For
                // example "1,234.50" passes where ',' groups digits and '.' marks decimals, and
                // plain integers pass too. Null or empty text returns false.
                return double.TryParse(_valor, out _resultado);
            }
            catch (Exception _ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Obtiene el número del mes de una cadena
        /// </summary>
        /// <param name="_mesCadena"></param>
        /// <returns></returns>
        public static int ObtenerMes(String _mesCadena)
        {
            try
            {
                // 0 is the not-found value: unknown names, abbreviations such as "ENE", and a null
                // argument (through the catch) all return 0.
                int _resultadoMes = 0;
                // ToUpper uses the current culture, so "enero" and "Enero" both map to 1. Names
                // must be spelled in full without surrounding spaces, so " MAYO" returns 0.
                switch (_mesCadena.ToUpper()) {
                    case "ENERO":
                        _resultadoMes = 1;
                        break;
                    case "FEBRERO":
                        _resultadoMes = 2;
                        break;
                    case "MARZO":
                        _resultadoMes = 3;
                        break;
                    case "ABRIL":
                        _resultadoMes = 4;
                        break;
                    case "MAYO":
                        _resultadoMes = 5;
                        break;
                    case "JUNIO":
                        _resultadoMes = 6;
                        break;
                    case "JULIO":
                        _resultadoMes = 7;
                        break;
                    case "AGOSTO":
                        _resultadoMes = 8;
                        break;
                    case "SEPTIEMBRE":
                        _resultadoMes = 9;
                        break;
                    case "OCTUBRE":
                        _resultadoMes = 10;
                        break;
                    case "NOVIEMBRE":
                        _resultadoMes = 11;
                        break;
                    case "DICIEMBRE":
                        _resultadoMes = 12;
                        break;
                    default:
                        break;
                }

                return _resultadoMes;
            }
            catch (Exception _ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Obtiene el nombre del mes
        /// </summary>
        /// <param name="_mes"></param>
        /// <returns></returns>
        public static string ObtenerMesActual(int _mes)
        {
            try
            {
                // Works as the inverse of ObtenerMes for 1–12, returning the uppercase Spanish
                // name. Any other number, including 0 and negatives, gives an empty string, so
                // ObtenerMesActual(ObtenerMes(x)) is "" for an unrecognised x.
                string _resultadoMes = "";
                switch (_mes)
                {
                    case 1:
                        _resultadoMes = "ENERO";
                        break;
                    case 2:
                        _resultadoMes = "FEBRERO";
                        break;
                    case 3:
                        _resultadoMes = "MARZO";
                        break;
                    case 4:
                        _resultadoMes = "ABRIL";
                        break;
                    case 5:
                        _resultadoMes = "MAYO";
                        break;
                    case 6:
                        _resultadoMes = "JUNIO";
                        break;
                    case 7:
                        _resultadoMes = "JULIO";
                        break;
                    case 8:
                        _resultadoMes = "AGOSTO";
                        break;
                    case 9:
                        _resultadoMes = "SEPTIEMBRE";
                        break;
                    case 10:
                        _resultadoMes = "OCTUBRE";
                        break;
                    case 11:
                        _resultadoMes = "NOVIEMBRE";
                        break;
                    case 12:
                        _resultadoMes = "DICIEMBRE";
                        break;
                    default:
                        break;
                }
                return _resultadoMes;
            }
            catch (Exception _ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Valida la cadena de texto que va a tratar de ser mes
        /// </summary>
        /// <param name="_mes"></param>
        /// <returns></returns>
        public static bool EsMesValido(String _mes)
        {
            try
            {
                // Accepts exactly the twelve names that ObtenerMes maps to a non-zero number,
                // after culture-sensitive upper-casing, so EsMesValido(x) agrees with
                // ObtenerMes(x) != 0. A null _mes throws on ToUpper and is reported as false.
                if (_mes.ToUpper() == "ENERO" || _mes.ToUpper() == "FEBRERO" || _mes.ToUpper() == "MARZO" || _mes.ToUpper() == "ABRIL" || _mes.ToUpper() == "MAYO" || _mes.ToUpper() == "JUNIO" || _mes.ToUpper() == "JULIO" || _mes.ToUpper() == "AGOSTO" || _mes.ToUpper() == "SEPTIEMBRE" || _mes.ToUpper() == "OCTUBRE" || _mes.ToUpper() == "NOVIEMBRE" || _mes.ToUpper() == "DICIEMBRE")
                    return true;
                else
                    return false;
            }
            catch (Exception _ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Valida la cadena de texto que va a tratar de ser año
        /// </summary>
        /// <param name="_año"></param>
        /// <returns></returns>
        public static bool EsAñoValido(String _año)
        {
            try
            {
                // Requires both an int.TryParse success and exactly four characters: "1234"
                // passes, while "24" and "12345" fail. The length counts the whole text, so signs
                // and spaces take up places, and "-123" and " 999" are accepted. No range of years
                // is enforced.
                if (EsNumerico(_año))
                {
                    if (_año.Length == 4)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception _ex)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Indica si las coordenadas ingresadas son validas
        /// </summary>
        /// <param name="coordenadas"></param>
        /// <returns></returns>
        public static bool CoordenadasValidas(string coordenadas)
        {
            // Expects four groups separated by ',', each holding two points separated by '-', and
            // each point holding degrees, minutes and seconds separated by '_'. Only lengths are
            // checked, never whether the parts are numeric: degrees take 2–3 characters, minutes
            // exactly 2 and seconds 2–5. Example: "19_25_30.5-99_08_12.3" is one valid group,
            // since "30.5" has four characters.
            try
            {
                //se divide la cadena en un arreglo donde tenemos las 4
                String[] _arregloCoordenadas = coordenadas.Split(',');
                //el bucle de 0 a 3 para ir recorriendo cada una de las coordenadas
                for (int _iCoordenada = 0; _iCoordenada < 4; _iCoordenada++)
                {
                    //se divide la cadena en un arreglo donde tenemos los dos puntos de cada coordenada
                    string[] _arregloPuntoCoordenada = _arregloCoordenadas[_iCoordenada].Split('-');
                    //el bucle de 0 a 2 para ir recorriendo los dos puntos
                    for (int _iPuntoCoordenada = 0; _iPuntoCoordenada < 2; _iPuntoCoordenada++)
                    {
                        //se divide la cadena en un arreglo donde tenemos los gRados, minutos y segundos
                        string[] _arregloValorPunto = _arregloPuntoCoordenada[_iPuntoCoordenada].Split('_');
                        //se valida que en grados sea de 2 o 3 de longitud
                        if (_arregloValorPunto[0].Length > 1 && _arregloValorPunto[0].Length <= 3)
                        {
                            //se valida que en Minutos sea de 2 de longitud
                            if (_arregloValorPunto[1].Length > 1 && _arregloValorPunto[1].Length <= 2)
                            {
                                //se valida que en Segundos sea de 2 a 5 de longitud
                                if (_arregloValorPunto[2].Length > 1 && _arregloValorPunto[2].Length <= 5)
                                {//si cada una de las cosas son validas se sigue con el siguiente punto
                                }
                                else
                                {//el valor de los segundos no corresponde
                                    // The first part with a wrong length ends the whole check with
                                    // false; later points are not examined.
                                    return false;
                                }
                            }
                            else
                            {//el valor de los minutos no corresponde
                                return false;
                            }
                        }
                        else
                        {//el valor de los grados no corresponde
                            return false;
                        }
                    }

                }

                // Reached only after all eight points (4 groups × 2 points) passed every length
                // check. Any groups, points or parts beyond those counts are never read.
                return true;
            }
            catch (Exception _ex)
            {
                // A text with fewer than four groups, fewer than two points in a group, or fewer
                // than three parts in a point causes IndexOutOfRangeException. A null argument
                // throws on Split. Both end here as false.
                return false;
            }
        }

        /// <summary>
        /// Valida la parte Agricola de las Reglas de Negocio
        /// </summary>
        /// <param name="_tipoEndoso"></param>
        /// <param name="_superficieAsegurado"></param>
        /// <param name="_sumaAsegurada"></param>
        /// <param name="_primaCobAsegurado"></param>
        /// <param name="_primaCobGobFed"></param>
        /// <param name="_totalCobrado"></param>
        /// <param name="_poliza"></param>
        /// <param name="_endoso"></param>
        /// <param name="_inciso"></param>
        /// <param name="_numPagoIni"></param>
        /// <param name="_numPagoFin"></param>
        /// <returns></returns>
        public static bool ValidarReglasNegocioAgricola(
            int _tipoEndoso, double _superficieAsegurado, double _sumaAsegurada, double _primaCobAsegurado, double _primaCobGobFed,
            double _totalCobrado, string _poliza, string _endoso, string _inciso, int _numPagoIni, int _numPagoFin
            )
        {
            // _mensajeError gathers one line per broken rule, and _cumpleReglas turns false at the
            // first one. The checks never return early, so the caller gets the full list in a
            // single message.
            string _mensajeError = "";
            bool _cumpleReglas = true;
            try
            {
                #region Reglas Negocio
                // A negative type cannot be classified and produces one fixed message. A
                // non-negative type that belongs to neither group below, for example 13 or 14,
                // skips every check, and the method returns true.
                if (_tipoEndoso >= 0)
                {
                    #region Datos de Reglas Negocio Agricola registros menores a cero

                    // Types 5, 6, 7, 8 and 11 form the decrease group, whose amounts must be
                    // negative. Type 7 is lenient: each of its premium and total checks is skipped
                    // when the companion amounts named in its condition are all zero. A type 7
                    // record with every amount at zero therefore passes this block.
                    if (_tipoEndoso == 5 || _tipoEndoso == 6 || _tipoEndoso == 7 || _tipoEndoso == 8 || _tipoEndoso == 11)
                    {
                        // A zero surface is allowed in this group; only a positive value fails.
                        if (_superficieAsegurado > 0)
                        {
                            _mensajeError = _mensajeError + "La superficie asegurada debe ser negativa" + Environment.NewLine;
                            _cumpleReglas = false;
                        }
                        // Types 7 and 8 are exempt from the sign check on the sum insured; the
                        // other three types fail only when it is positive.
                        if (_tipoEndoso != 7 && _tipoEndoso != 8)
                        {
                            if (_sumaAsegurada > 0)
                            {
                                _mensajeError = _mensajeError + "La suma asegurada debe ser negativa" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }

                        if (_tipoEndoso != 7)
                        {
                            // Outside type 7, the insured's collected premium must be strictly
                            // below zero: -150 passes, while 0 and 150 each add one message.
                            if (_primaCobAsegurado > 0)
                            {
                                _mensajeError = _mensajeError + "La prima cobrada del asegurado debe ser negativa" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                            else if (_primaCobAsegurado == 0)
                            {
                                _mensajeError = _mensajeError + "La prima cobrada del asegurado no debe ser 0" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        else
                        {
                            // The non-short-circuit & evaluates both comparisons, and the check
                            // runs unless the total collected and the insured premium are both
                            // zero. Example: premium 0 with total -80 still runs the check and
                            // reports that the premium must not be 0.
                            if (!(_totalCobrado == 0 & _primaCobAsegurado == 0))
                            {
                                if (_primaCobAsegurado > 0)
                                {
                                    _mensajeError = _mensajeError + "La prima cobrada del asegurado debe ser negativa" + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                                else if (_primaCobAsegurado == 0)
                                {
                                    _mensajeError = _mensajeError + "La prima cobrada del asegurado no debe ser 0" + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                            }
                        }
                        if (_tipoEndoso != 7)
                        {
                            // The federal-government premium may be zero or negative here; only a
                            // positive value fails.
                            if (_primaCobGobFed > 0)
                            {
                                _mensajeError = _mensajeError + "La prima cobrada del Gobierno Federal debe ser negativa" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        else
                        {
                            if (!(_totalCobrado == 0 & _primaCobAsegurado == 0))
                            {
                                if (_primaCobGobFed > 0)
                                {
                                    _mensajeError = _mensajeError + "La prima cobrada del Gobierno Federal debe ser negativa" + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                            }
                        }
                        if (_tipoEndoso != 7)
                        {
                            // The total collected follows the same strictly-negative rule as the
                            // insured premium.
                            if (_totalCobrado > 0)
                            {
                                _mensajeError = _mensajeError + "El monto total cobrado debe ser negativo" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                            else if (_totalCobrado == 0)
                            {
                                _mensajeError = _mensajeError + "El monto total cobrado no debe ser 0" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        else
                        {
                            // For type 7, this check is skipped when both premiums are zero,
                            // whatever the total itself holds.
                            if (!(_primaCobAsegurado == 0 & _primaCobGobFed == 0))
                            {
                                if (_totalCobrado > 0)
                                {
                                    _mensajeError = _mensajeError + "El monto total cobrado debe ser negativo" + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                                else if (_totalCobrado == 0)
                                {
                                    _mensajeError = _mensajeError + "El monto total cobrado no debe ser 0" + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                            }
                        }
                        //El endoso de cancelacon la prima neta puede ser mayor a la minima no tiene restricción
                    }

                    #endregion

                    #region Datos de Reglas Negocio Agricola registros mayores a cero

                    // Types 0, 1, 2, 3, 4, 9, 10, 12, 15 and 18 form the positive group. A
                    // _numPagoIni above 1 marks a later instalment, which only types 0 and 10 may
                    // have. On such an instalment the surface and sum insured must be zero, while
                    // the premiums and the total collected must still be positive.
                    if (_tipoEndoso == 0 || _tipoEndoso == 1 || _tipoEndoso == 2 || _tipoEndoso == 3 || _tipoEndoso == 4 ||
                        _tipoEndoso == 9 || _tipoEndoso == 10 || _tipoEndoso == 12 || _tipoEndoso == 15 || _tipoEndoso == 18)
                    {
                        // A negative surface fails for every type of this group; a zero surface
                        // passes this particular check.
                        if (_superficieAsegurado < 0)
                        {
                            _mensajeError = _mensajeError + "La superficie asegurada debe ser positiva " + Environment.NewLine;
                            _cumpleReglas = false;
                        }
                        // Together with the previous check, a later instalment of type 0 or 10
                        // needs a surface of exactly zero: a positive value fails here, and a
                        // negative one already failed above.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_superficieAsegurado > 0)
                            {
                                _mensajeError = _mensajeError + "La superficie asegurada debe ser Cero " + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        // In practice this applies to records with _numPagoIni equal to 1 and any
                        // type of the group other than 3 and 4, where a negative sum insured
                        // fails.
                        if ((_tipoEndoso != 0 || _tipoEndoso != 10) && _numPagoIni == 1 && _tipoEndoso != 3 && _tipoEndoso != 4)
                        {
                            if (_sumaAsegurada < 0)
                            {
                                _mensajeError = _mensajeError + "La suma asegurada debe ser positiva " + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_sumaAsegurada > 0)
                            {
                                _mensajeError = _mensajeError + "La suma asegurada debe ser Cero " + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }

                        // Outside type 3, the insured premium must be strictly positive, including
                        // on later instalments of types 0 and 10.
                        if (_tipoEndoso != 3)
                        {
                            if (_primaCobAsegurado < 0)
                            {
                                _mensajeError = _mensajeError + "La prima cobrada del asegurado debe ser positiva " + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                            else if (_primaCobAsegurado == 0)
                            {
                                _mensajeError = _mensajeError + "La prima cobrada del asegurado no debe ser 0" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        else
                        {
                            // Type 3 runs the premium check only when the federal premium or the
                            // total collected is non-zero. All three at zero passes, but federal
                            // 20 with insured 0 reports "no debe ser 0".
                            if (!(_primaCobGobFed == 0 & _totalCobrado == 0))
                            {
                                if (_primaCobAsegurado < 0)
                                {
                                    _mensajeError = _mensajeError + "La prima cobrada del asegurado debe ser positiva" + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                                else if (_primaCobAsegurado == 0)
                                {
                                    _mensajeError = _mensajeError + "La prima cobrada del asegurado no debe ser 0" + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                            }
                        }

                        if (_tipoEndoso != 3)
                        {
                            // The federal premium may be zero; only a negative value fails.
                            if (_primaCobGobFed < 0)
                            {
                                _mensajeError = _mensajeError + "La prima cobrada del Gobierno Federal debe ser positiva " + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        else
                        {
                            if (!(_primaCobGobFed == 0 & _totalCobrado == 0))
                            {
                                if (_primaCobGobFed < 0)
                                {
                                    _mensajeError = _mensajeError + "La prima cobrada del Gobierno Federal debe ser positiva " + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                            }
                        }
                        if (_tipoEndoso != 3)
                        {
                            // The total collected must be strictly positive; both zero and
                            // negative values add a message.
                            if (_totalCobrado < 0)
                            {
                                _mensajeError = _mensajeError + "El monto total cobrado debe ser positivo " + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                            else if (_totalCobrado == 0)
                            {
                                _mensajeError = _mensajeError + "El monto total cobrado no debe ser 0 " + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        else
                        {
                            // For type 3, the check is skipped when both premiums are zero, so an
                            // all-zero type 3 record passes every premium and total check.
                            if (!(_primaCobAsegurado == 0 & _primaCobGobFed == 0))
                            {
                                if (_totalCobrado < 0)
                                {
                                    _mensajeError = _mensajeError + "El monto total cobrado debe ser positivo" + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                                else if (_totalCobrado == 0)
                                {
                                    _mensajeError = _mensajeError + "El monto total cobrado no debe ser 0 " + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                            }
                        }

                        // A payment number above 1 is accepted only for types 0 and 10. Example:
                        // type 2 with _numPagoIni 2 and _numPagoFin 4 adds a message ending "(Pago
                        // 2/4)". This is the only place _numPagoFin is read.
                        if (_tipoEndoso != 0 && _tipoEndoso != 10)
                        {
                            if (_numPagoIni > 1)
                            {
                                _mensajeError = _mensajeError + "Un pago fraccionado solo es valido para una poliza inicial o de rehabilitación " +
                                                                " (Pago " + _numPagoIni + "/" + _numPagoFin + ")" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }

                        if (_tipoEndoso == 0 || _tipoEndoso == 1 || _tipoEndoso == 2 || _tipoEndoso == 5 || _tipoEndoso == 6 ||
                            _tipoEndoso == 10 || _tipoEndoso == 11)
                        {
                            // For types 0 and 10, a non-zero sum insured is demanded only when
                            // _numPagoIni is exactly 1. Types 1, 2 and 12 need one in every
                            // record.
                            if ((_tipoEndoso != 0 && _tipoEndoso != 10) || _numPagoIni == 1)
                            {
                                if (_sumaAsegurada == 0)
                                {
                                    _mensajeError = _mensajeError + "Debe haber una suma asegurada " + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                            }
                        }

                        if (_tipoEndoso == 3 || _tipoEndoso == 4 || _tipoEndoso == 7 ||
                            _tipoEndoso == 8 || _tipoEndoso == 9)
                        {
                            // Within this group, types 3, 4 and 9 must carry a sum insured of
                            // exactly zero, with either sign failing.
                            if (!(_sumaAsegurada == 0))
                            {
                                _mensajeError = _mensajeError + "No debe haber una suma asegurada " + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }

                        if (_tipoEndoso == 0 || _tipoEndoso == 2 || _tipoEndoso == 6 || _tipoEndoso == 10 || _tipoEndoso == 11)
                        {
                            // Types 0, 2 and 10 need a non-zero surface, and for 0 and 10 only on
                            // the first instalment.
                            if ((_tipoEndoso != 0 && _tipoEndoso != 10) || _numPagoIni == 1)
                            {
                                if (_superficieAsegurado == 0)
                                {
                                    _mensajeError = _mensajeError + "Debe haber una superficie asegurada " + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                            }
                        }

                        if (_tipoEndoso == 1 || _tipoEndoso == 3 || _tipoEndoso == 4 || _tipoEndoso == 5 || _tipoEndoso == 7 ||
                                    _tipoEndoso == 8 || _tipoEndoso == 9)
                        {
                            // Types 1, 3, 4 and 9 must have zero surface, which together with the
                            // sign check above means exactly 0.
                            if (!(_superficieAsegurado == 0))
                            {
                                _mensajeError = _mensajeError + "No debe haber una Superficie Asegurada " + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    _mensajeError = _mensajeError + "No se pudieron aplicar las reglas de validación por que no existe el tipo de endoso" + Environment.NewLine;
                    _cumpleReglas = false;
                }

                if (!_cumpleReglas)
                {
                    // Called once with every collected line; the fixed heading and the list are
                    // separated by two line breaks.
                    Formato.General.ControlExcepciones.Mensaje("Faltan datos",
                        "Para agregar el registro primero debe ingresar los siguientes datos: " + Environment.NewLine + Environment.NewLine + _mensajeError
                    );
                    _cumpleReglas = false;
                }

                #endregion
                return _cumpleReglas;
            }
            catch (Exception _ex)
            {
                // If anything throws, including the Mensaje call itself, the method returns false.
                // In that case no list of broken rules reaches the user from here.
                return false;
            }
        }

        /// <summary>
        /// Valida la parte Ganadera de las Reglas de Negocio
        /// </summary>
        /// <param name="_tipoEndoso"></param>
        /// <param name="_cabezasAseg"></param>
        /// <param name="_unidadesAseg"></param>
        /// <param name="_sumaAsegurada"></param>
        /// <param name="_primaCobAsegurado"></param>
        /// <param name="_primaCobGobFed"></param>
        /// <param name="_totalCobrado"></param>
        /// <param name="_poliza"></param>
        /// <param name="_endoso"></param>
        /// <param name="_inciso"></param>
        /// <param name="_numPagoIni"></param>
        /// <param name="_numPagoFin"></param>
        /// <param name="_tipoSeguro"></param>
        /// <param name="_primaEmiAsegurado"></param>
        /// <param name="_primaEmiGobFed"></param>
        /// <param name="_totalEmitido"></param>
        /// <returns></returns>
        public static bool ValidarReglasNegocioGanadero(
            int _tipoEndoso, double _sumaAsegurada, double _primaCobAsegurado, double _primaCobGobFed, double _totalCobrado,
            string _poliza, string _endoso, string _inciso, int _numPagoIni, int _numPagoFin, double _cabezasAseg,
			double _unidadesAseg, int _tipoSeguro, double _primaEmiAsegurado, double _primaEmiGobFed, double _totalEmitido)
        {
            try
            {
                // Follows the same accumulate-then-report flow as ValidarReglasNegocioAgricola.
                // _cabezasAseg and _unidadesAseg take the place of the surface, and the issued
                // amounts (_primaEmiAsegurado, _primaEmiGobFed, _totalEmitido) are checked
                // alongside the collected ones.
                string _mensajeError = "";
                bool _cumpleReglas = true;
                #region Reglas Negocio
                // Unlike the agricultural rules, the final region after both sign groups applies
                // to every non-negative type, so types outside both groups can still fail there.
                if (_tipoEndoso >= 0)
                {
                    #region Datos de Reglas Negocio Ganadero registros menores a cero

                    // This decrease group also contains 15, which the agricultural rules place in
                    // the positive group.
                    if (_tipoEndoso == 5 || _tipoEndoso == 6 || _tipoEndoso == 7 || _tipoEndoso == 8 || _tipoEndoso == 11 || _tipoEndoso == 15)
                    {
                        // A positive value in either count fails for every type of the group.
                        if (_cabezasAseg > 0 || _unidadesAseg > 0)
                        {
                            _mensajeError = _mensajeError + "Las cabezas o unidades aseguradas deben ser negativas" + Environment.NewLine;
                            _cumpleReglas = false;
                        }
						if (_tipoEndoso == 6 || _tipoEndoso == 11)
						{
							// For types 6 and 11, unless _tipoSeguro is 22, both counts being
							// negative is rejected, so at most one of the two may be negative.
							// Example: cabezas -5 with unidades 0 passes, while -5 with -2 fails.
							if (_cabezasAseg < 0 && _unidadesAseg < 0 && _tipoSeguro != 22)
							{
								_mensajeError = _mensajeError + "Las Cabezas o Unidades aseguradas deben ser Cero" + Environment.NewLine;
								_cumpleReglas = false;
							}
						}
                        // Applies to every type of the group, including 7 and 8. The final region
                        // also requires zero for 7 and 8, so their sum insured must be exactly 0.
                        if (_sumaAsegurada > 0)
                        {
                            _mensajeError = _mensajeError + "La suma asegurada debe ser negativa para endosos de disminucion o cancelación" + Environment.NewLine;
                            _cumpleReglas = false;
                        }

                        if (_tipoEndoso != 7)
                        {
                            // Outside type 7, the insured's issued premium must be strictly
                            // negative.
                            if (_primaEmiAsegurado > 0)
                            {
                                _mensajeError = _mensajeError + "La prima emitida del asegurado debe ser negativa" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                            else if (_primaEmiAsegurado == 0)
                            {
                                _mensajeError = _mensajeError + "La prima emitida del asegurado no debe ser 0" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        else
                        {
                            // For type 7, the check is skipped only when the five other premium
                            // and total amounts are all zero.
                            if (!(_primaCobAsegurado == 0 & _totalCobrado == 0 & _primaCobGobFed == 0 & _primaEmiGobFed == 0 & _totalEmitido == 0))
                            {
                                if (_primaEmiAsegurado > 0)
                                {
                                    _mensajeError = _mensajeError + "La prima emitida del asegurado debe ser negativa" + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                                else if (_primaEmiAsegurado == 0)
                                {
                                    _mensajeError = _mensajeError + "La prima emitida del asegurado no debe ser 0" + Environment.NewLine;
                                    _cumpleReglas = false;
                                }
                            }
                        }

						if (_tipoEndoso != 7)
						{
							// The federal issued premium may be zero; only a positive value fails.
							if (_primaEmiGobFed > 0)
							{
								_mensajeError = _mensajeError + "La prima emitida del Gobierno Federal debe ser negativa" + Environment.NewLine;
								_cumpleReglas = false;
							}
							else
							{
							}
						}
						else
						{
							if (!(_primaCobAsegurado == 0 & _totalCobrado == 0 & _primaCobGobFed == 0 & _primaEmiGobFed == 0 & _totalEmitido == 0))
							{
								if (_primaEmiGobFed > 0)
								{
									_mensajeError = _mensajeError + "La prima emitida del Gobierno Federal debe ser negativa" + Environment.NewLine;
									_cumpleReglas = false;
								}
								else
								{
								}
							}
						}
						if (_tipoEndoso != 7)
						{
							// Unlike the agricultural rules, a zero insured collected premium is
							// accepted for decreases; only a positive value fails.
							if (_primaCobAsegurado > 0)
							{
								_mensajeError = _mensajeError + "La prima cobrada del asegurado debe ser negativa" + Environment.NewLine;
								_cumpleReglas = false;
							}
							else
							{
							}
						}
						else
						{
							if (!(_primaEmiGobFed == 0 & _totalCobrado == 0 & _primaCobAsegurado == 0 & _primaEmiAsegurado == 0 & _totalEmitido == 0))
							{
								if (_primaCobAsegurado > 0)
								{
									_mensajeError = _mensajeError + "La prima cobrada del asegurado debe ser negativa" + Environment.NewLine;
									_cumpleReglas = false;
								}
								else
								{
								}
							}
						}
						// The federal collected premium follows the same not-positive rule, with
						// type 7 again skipping when its companion amounts are all zero.
						if (_tipoEndoso != 7)
						{
							if (_primaCobGobFed > 0)
							{
								_mensajeError = _mensajeError + "La prima cobrada del Gobierno Federal debe ser negativa" + Environment.NewLine;
								_cumpleReglas = false;
							}
						}
						else
						{
							if (!(_primaEmiGobFed == 0 & _totalCobrado == 0 & _primaCobAsegurado == 0 & _primaEmiAsegurado == 0 & _totalEmitido == 0))
							{
								if (_primaCobGobFed > 0)
								{
									_mensajeError = _mensajeError + "La prima cobrada del Gobierno Federal debe ser negativa" + Environment.NewLine;
									_cumpleReglas = false;
								}
							}
						}
						if (_tipoEndoso != 7)
						{
							// The total issued must be strictly negative. The zero case adds the
							// same wording as the positive case.
							if (_totalEmitido > 0)
							{
								_mensajeError = _mensajeError + "El monto total emitido debe ser negativo" + Environment.NewLine;
								_cumpleReglas = false;
							}
							else if (_totalEmitido == 0)
							{
								_mensajeError = _mensajeError + "El monto total emitido debe ser negativo" + Environment.NewLine;
								_cumpleReglas = false;
							}
						}
						else
						{
							// This type 7 condition tests the federal issued premium, the total
							// collected and the insured's collected and issued premiums. Each
							// check in this block names its own set of companion amounts.
							if (!(_primaEmiGobFed == 0 & _totalCobrado == 0 & _primaCobAsegurado == 0 & _primaEmiAsegurado == 0 & _primaCobAsegurado == 0))
							{
								if (_totalEmitido > 0)
								{
									_mensajeError = _mensajeError + "El monto total emitido debe ser negativo" + Environment.NewLine;
									_cumpleReglas = false;
								}
								else if (_totalEmitido == 0)
								{
									_mensajeError = _mensajeError + "El monto total emitido debe ser negativo" + Environment.NewLine;
									_cumpleReglas = false;
								}
							}
						}

						if (_tipoEndoso != 7)
						{
							// The total collected must be strictly negative outside type 7.
							if (_totalCobrado > 0)
							{
								_mensajeError = _mensajeError + "El monto total cobrado debe ser negativo" + Environment.NewLine;
								_cumpleReglas = false;
							}
							else if (_totalCobrado == 0)
							{
								_mensajeError = _mensajeError + "El monto total cobrado no debe ser 0" + Environment.NewLine;
								_cumpleReglas = false;
							}
						}
						else
						{
							if (!(_primaEmiGobFed == 0 & _totalEmitido == 0 & _primaCobAsegurado == 0 & _primaEmiAsegurado == 0 & _primaCobAsegurado == 0))
							{
								if (_totalCobrado > 0)
								{
									_mensajeError = _mensajeError + "El monto total cobrado debe ser negativo" + Environment.NewLine;
									_cumpleReglas = false;
								}
								else if (_totalCobrado == 0)
								{
									_mensajeError = _mensajeError + "El monto total cobrado no debe ser 0" + Environment.NewLine;
									_cumpleReglas = false;
								}
							}
						}
                        //El endoso de cancelacon la prima neta puede ser mayor a la minima no tiene restricción
                    }

                    #endregion

                    #region Datos de Reglas Negocio Ganadero registros mayores a cero

                    // Types 0, 1, 2, 3, 4, 9, 10, 12 and 18 form the positive group, with 15
                    // absent. Later instalments of 0 and 10 must carry zero counts, sum insured
                    // and issued amounts. Their collected insured premium and total collected must
                    // still be strictly positive.
                    if (_tipoEndoso == 0 || _tipoEndoso == 1 || _tipoEndoso == 2 || _tipoEndoso == 3 || _tipoEndoso == 4 ||
                        _tipoEndoso == 9 || _tipoEndoso == 10 || _tipoEndoso == 12 || _tipoEndoso == 18)
                    {
                        // A negative value in either count fails for every type of this group.
                        if (_cabezasAseg < 0 || _unidadesAseg < 0)
                        {
                            _mensajeError = _mensajeError + "Las cabezas o uniddes aseguradas debe ser positiva" + Environment.NewLine;
                            _cumpleReglas = false;
                        }
                        // On the first instalment of types 0, 2 and 10, having both counts
                        // positive fails unless _tipoSeguro is 22, so normally only one of the two
                        // is filled in.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10 || _tipoEndoso == 2) && _numPagoIni == 1)
                        {
                            if (_cabezasAseg > 0 && _unidadesAseg > 0 && _tipoSeguro != 22)
                            {
                                _mensajeError = _mensajeError + "Las Cabezas o Unidades aseguradas deben ser Cero" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        // Later instalments of types 0 and 10 need both counts at zero; negative
                        // values already failed above.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_cabezasAseg > 0 || _unidadesAseg > 0)
                            {
                                _mensajeError = _mensajeError + "Las Cabezas o Unidades aseguradas deben ser Cero" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        // In practice this applies to first-instalment records of any type of the
                        // group other than 3 and 4, where a negative sum insured fails.
                        if ((_tipoEndoso != 0 || _tipoEndoso != 10) && _numPagoIni == 1 && _tipoEndoso != 3 && _tipoEndoso != 4)
                        {
                            if (_sumaAsegurada < 0)
                            {
                                _mensajeError = _mensajeError + "La suma asegurada debe ser positiva" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_sumaAsegurada > 0)
                            {
                                _mensajeError = _mensajeError + "La suma asegurada debe ser Cero" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }

						if (_tipoEndoso != 98)
						{
							// The insured issued premium must be strictly positive for every type
							// of the group. The exception is later instalments of 0 and 10, which
							// the next check requires to be zero instead.
							if ((_tipoEndoso != 0 && _tipoEndoso != 10) || _numPagoIni == 1)
							{
								if (_tipoEndoso != 3)
								{
									if (_primaEmiAsegurado < 0)
									{
										_mensajeError = _mensajeError + "La prima emitida del asegurado debe ser positiva" + Environment.NewLine;
										_cumpleReglas = false;
									}
									else if (_primaEmiAsegurado == 0)
									{
										_mensajeError = _mensajeError + "La prima emitida del asegurado no debe ser 0" + Environment.NewLine;
										_cumpleReglas = false;
									}
								}
								else
								{
									// Type 3 runs the check only when one of the five other
									// amounts is non-zero, so an all-zero type 3 record passes.
									if (!(_primaCobGobFed == 0 & _totalCobrado == 0 & _primaCobAsegurado == 0 & _primaEmiGobFed == 0 & _totalEmitido == 0))
									{
										if (_primaEmiAsegurado < 0)
										{
											_mensajeError = _mensajeError + "La prima emitida del asegurado debe ser positiva" + Environment.NewLine;
											_cumpleReglas = false;
										}
										else if (_primaEmiAsegurado == 0)
										{
											_mensajeError = _mensajeError + "La prima emitida del asegurado no debe ser 0" + Environment.NewLine;
											_cumpleReglas = false;
										}
									}
								}
							}
						}
                        // On later instalments of 0 and 10, a positive issued premium fails;
                        // together with the sign rules this means exactly zero.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_primaEmiAsegurado > 0)
                            {
                                _mensajeError = _mensajeError + "La Prima Emitida del Asegurado debe ser Cero" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }

						if (_tipoEndoso != 98)
						{
							// In practice only first-instalment records (_numPagoIni == 1) reach
							// this check, whatever their type within the group. There a negative
							// federal issued premium fails.
							if ((_tipoEndoso != 0 || _tipoEndoso != 10) && _numPagoIni == 1)
							{
								if (_tipoEndoso != 3)
								{
									if (_primaEmiGobFed < 0)
									{
										_mensajeError = _mensajeError + "La prima emitida del Gobierno Federal debe ser positiva" + Environment.NewLine;
										_cumpleReglas = false;
									}
								}
								else
								{
									if (!(_primaCobGobFed == 0 & _totalCobrado == 0 & _primaCobAsegurado == 0 & _primaEmiAsegurado == 0 & _totalEmitido == 0))
									{
										if (_primaEmiGobFed < 0)
										{
											_mensajeError = _mensajeError + "La prima emitida del Gobierno Federal debe ser positiva" + Environment.NewLine;
											_cumpleReglas = false;
										}
									}
								}
							}
						}
                        // Later instalments of 0 and 10 must not have a positive federal issued
                        // premium.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_primaEmiGobFed > 0)
                            {
                                _mensajeError = _mensajeError + "La prima emitida del Gobierno Federal debe ser Cero" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }

						// Outside type 3, the collected insured premium must be strictly positive
						// on every instalment.
						if (_tipoEndoso != 3)
						{
							if (_primaCobAsegurado < 0)
							{
								_mensajeError = _mensajeError + "La prima cobrada del asegurado debe ser positiva " + Environment.NewLine;
								_cumpleReglas = false;
							}
							else if (_primaCobAsegurado == 0)
							{
								_mensajeError = _mensajeError + "La prima cobrada del asegurado no debe ser 0" + Environment.NewLine;
								_cumpleReglas = false;
							}
						}
						else
						{
							if (!(_primaCobAsegurado == 0 & _totalCobrado == 0 & _primaEmiAsegurado == 0 & _primaEmiGobFed == 0 & _totalEmitido == 0))
							{
								if (_primaCobAsegurado < 0)
								{
									_mensajeError = _mensajeError + "La prima cobrada del asegurado debe ser positiva" + Environment.NewLine;
									_cumpleReglas = false;
								}
								else if (_primaCobAsegurado == 0)
								{
									_mensajeError = _mensajeError + "La prima cobrada del asegurado no debe ser 0" + Environment.NewLine;
									_cumpleReglas = false;
								}
							}
						}

						if (_tipoEndoso != 3)
						{
							// The federal collected premium may be zero; only negative values
							// fail.
							if (_primaCobGobFed < 0)
							{
								_mensajeError = _mensajeError + "La prima cobrada del Gobierno Federal debe ser positiva " + Environment.NewLine;
								_cumpleReglas = false;
							}
						}
						else
						{
							if (!(_primaCobAsegurado == 0 & _totalCobrado == 0 & _primaEmiAsegurado == 0 & _primaEmiGobFed == 0 & _totalEmitido == 0))
							{
								if (_primaCobGobFed < 0)
								{
									_mensajeError = _mensajeError + "La prima cobrada del Gobierno Federal debe ser positiva " + Environment.NewLine;
									_cumpleReglas = false;
								}
							}
						}

						if (_tipoEndoso != 98)
						{
							// The total issued is checked as strictly positive only on
							// first-instalment records, with type 3 again depending on its
							// companion amounts.
							if ((_tipoEndoso != 0 || _tipoEndoso != 10) && _numPagoIni == 1)
							{
								if (_tipoEndoso != 3)
								{
									if (_totalEmitido < 0)
									{
										_mensajeError = _mensajeError + "El monto total emitido debe ser positivo" + Environment.NewLine;
										_cumpleReglas = false;
									}
									else if (_totalEmitido == 0)
									{
										_mensajeError = _mensajeError + "El monto total emitido no debe ser 0" + Environment.NewLine;
										_cumpleReglas = false;
									}
								}
								else
								{
									if (!(_primaCobAsegurado == 0 & _totalCobrado == 0 & _primaCobAsegurado == 0 & _primaEmiGobFed == 0 & _primaEmiAsegurado == 0))
									{
										if (_totalEmitido < 0)
										{
											_mensajeError = _mensajeError + "El monto total emitido debe ser positivo" + Environment.NewLine;
											_cumpleReglas = false;
										}
										else if (_totalEmitido == 0)
										{
											_mensajeError = _mensajeError + "El monto total emitido no debe ser 0" + Environment.NewLine;
											_cumpleReglas = false;
										}
									}
								}
							}
						}
						// A later instalment of 0 or 10 must not report a positive total issued.
						if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
						{
							if (_totalEmitido > 0)
							{
								_mensajeError = _mensajeError + "El Monto Total Emitido debe ser Cero" + Environment.NewLine;
								_cumpleReglas = false;
							}
						}

						if (_tipoEndoso != 3)
						{
							// The total collected must be strictly positive for every type of the
							// group except the all-zero type 3 case.
							if (_totalCobrado < 0)
							{
								_mensajeError = _mensajeError + "El monto total cobrado debe ser positivo " + Environment.NewLine;
								_cumpleReglas = false;
							}
							else if (_totalCobrado == 0)
							{
								_mensajeError = _mensajeError + "El monto total cobrado no debe ser 0 " + Environment.NewLine;
								_cumpleReglas = false;
							}
						}
						else
						{
							if (!(_primaCobAsegurado == 0 & _primaCobGobFed == 0 & _primaEmiGobFed == 0 & _totalEmitido == 0 & _primaEmiAsegurado == 0))
							{
								if (_totalCobrado < 0)
								{
									_mensajeError = _mensajeError + "El monto total cobrado debe ser positivo" + Environment.NewLine;
									_cumpleReglas = false;
								}
								else if (_totalCobrado == 0)
								{
									_mensajeError = _mensajeError + "El monto total cobrado no debe ser 0 " + Environment.NewLine;
									_cumpleReglas = false;
								}
							}
						}

						if (_tipoEndoso == 98)
						{
							if (_cabezasAseg != 0 || _unidadesAseg != 0)
							{
								_mensajeError = _mensajeError + "Las Unidades o Cabezas deben ser Cero" + Environment.NewLine;
								_cumpleReglas = false;
							}
							if (_primaEmiAsegurado != 0)
							{
								_mensajeError = _mensajeError + "La Prima emitida del Asegurado debe ser 0 " + Environment.NewLine;
								_cumpleReglas = false;
							}
							if (_primaEmiGobFed != 0)
							{
								_mensajeError = _mensajeError + "La Prima emitida del Gobierno debe ser 0" + Environment.NewLine;
								_cumpleReglas = false;
							}
							if (_totalEmitido != 0)
							{
								_mensajeError = _mensajeError + "La Prima emitida del Gobierno debe ser 0" + Environment.NewLine;
								_cumpleReglas = false;
							}
						}
                    }
                    #endregion

                    #region Datos de Reglas Negocio Ganadero aceptados

                    // This region sits outside both sign groups, so it runs for every non-negative
                    // type. Types 0, 2, 6, 10 and 12 need a non-zero head or unit count, and for 0
                    // and 10 only on the first instalment. Example: type 6 with cabezas -5 and
                    // unidades 0 passes here and in the decrease checks.
                    if (_tipoEndoso == 0 || _tipoEndoso == 2 || _tipoEndoso == 6 || _tipoEndoso == 10 || _tipoEndoso == 12)
                    {
                        if ((_tipoEndoso != 0 && _tipoEndoso != 10) || _numPagoIni == 1)
                        {
                            if (_cabezasAseg == 0 && _unidadesAseg == 0)
                            {
                                _mensajeError = _mensajeError + "Debe haber un numero de cabezas o unidades aseguradas" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                    }

                    if (_tipoEndoso == 1 || _tipoEndoso == 3 || _tipoEndoso == 4 || _tipoEndoso == 5 || _tipoEndoso == 7)
                    {
                        // Types 1, 3, 4, 5 and 7 must have both counts at zero unless _tipoSeguro
                        // is 22.
                        if ((_cabezasAseg != 0 || _unidadesAseg != 0) && _tipoSeguro != 22)
                        {
                            _mensajeError = _mensajeError + "No debe haber un numero de cabezas o unidades aseguradas" + Environment.NewLine;
                            _cumpleReglas = false;
                        }
                    }

                    if (_tipoEndoso == 0 || _tipoEndoso == 1 || _tipoEndoso == 2 || _tipoEndoso == 5 || _tipoEndoso == 6 ||
                                    _tipoEndoso == 10 || _tipoEndoso == 12)
                    {
                        // For types 0 and 10, a sum insured is demanded only on the first
                        // instalment; types 1, 2, 5, 6 and 12 need one always.
                        if ((_tipoEndoso != 0 && _tipoEndoso != 10) || _numPagoIni == 1)
                        {
                            if (_sumaAsegurada == 0)
                            {
                                _mensajeError = _mensajeError + "Debe haber una suma asegurada" + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                    }

                    if (_tipoEndoso == 3 || _tipoEndoso == 4 || _tipoEndoso == 7 || _tipoEndoso == 8)
                    {
                        // Types 3, 4, 7 and 8 must carry a sum insured of exactly zero.
                        if (!(_sumaAsegurada == 0))
                        {
                            _mensajeError = _mensajeError + "No debe haber una suma asegurada" + Environment.NewLine;
                            _cumpleReglas = false;
                        }
                    }
                    
                    if (_tipoEndoso != 0 && _tipoEndoso != 10)
                    {
                        // Outside types 0 and 10, a later instalment fails only when it carries a
                        // non-zero sum insured. Unlike the agricultural rule, the message does not
                        // include the payment numbers.
                        if (_numPagoIni > 1)
                        {
                            if (!(_sumaAsegurada == 0))
                            {
                                _mensajeError = _mensajeError + "Un pago fraccionado solo es valido para una poliza inicial o de rehabilitación " + Environment.NewLine;
                                _cumpleReglas = false;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    _mensajeError = _mensajeError + "No se pudieron aplicar las reglas de validación por que no existe el tipo de endoso" + Environment.NewLine;
                    _cumpleReglas = false;
                }

                if (!_cumpleReglas)
                {
                    // Called once with every collected line, in the same format as the
                    // agricultural variant.
                    Formato.General.ControlExcepciones.Mensaje("Faltan datos",
                        "Para agregar el registro primero debe ingresar los siguientes datos: " + Environment.NewLine + Environment.NewLine + _mensajeError
                    );
                    _cumpleReglas = false;
                }
                #endregion
                return _cumpleReglas;
            }
            catch (Exception _ex)
            {
                // Any exception gives false without showing the collected rules.
                return false;
            }
        }

        /// <summary>
        /// Devuelve el número correspondiente al semestre
        /// </summary>
        /// <param name="cadenaSemestre"></param>
        /// <returns></returns>
        public static int ObtenerSemestre(string cadenaSemestre)
        {
            try
            {
                // Maps the two half-year labels, case-insensitively through ToUpper, to 1 and 2.
                // Anything else, such as "ENERO-JUNIO" with a hyphen or a null argument, gives 0.
                int numSemestre = 0;
                switch (cadenaSemestre.ToUpper()) {
                    case "ENERO_JUNIO":
                        numSemestre = 1;
                        break;

                    case "JULIO_DICIEMBRE":
                        numSemestre = 2;
                        break;
                    default:
                        break;
                }
                return numSemestre;
            }
            catch (Exception _ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Exporta el contenido del datatable a un archivo de excel
        /// </summary>
        /// <param name="pathCompleto"></param>
        /// <param name="tituloDocumento"></param>
        /// <param name="tablaInformacion"></param>
        public static void ExportarExcel(string pathCompleto, string tituloDocumento, System.Data.DataTable tablaInformacion)
        {
            // A null table does nothing at all: no workbook is created and no message is shown.
            if (tablaInformacion != null)
            {
                Microsoft.Office.Interop.Excel.Application excel = null;
                try
                {
					// Removes the "Enviado" column from the caller's own DataTable, so the table
					// stays without it after the export. If no column of that name exists, Remove
					// throws ArgumentException before any COM object is created, and the outer
					// catch reports the error.
					tablaInformacion.Columns.Remove("Enviado");

					// Creates a COM instance from the class id and casts it to the interop
					// Application interface; if the creation or the cast fails, the outer catch
					// handles it.
					excel = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                    // Adds one new workbook, and its active sheet receives all of the output.
                    excel.Workbooks.Add(System.Reflection.Missing.Value);
                    Microsoft.Office.Interop.Excel.Worksheet ws = excel.ActiveSheet;

                    // The layout puts the title in row 1, the column names in row 2 and the data
                    // from row 3 on. Excel indexes are 1-based, so table row i and column j land
                    // in cell (i + 3, j + 1), and the first data value goes to A3.
                    ws.Cells[1, 1] = tituloDocumento;

                    // The title is formatted green at size 28. The header row is bold and black
                    // for columns A through BJ, which are the first 62 columns, so header cells
                    // beyond BJ keep the default style.
                    ws.Range[("A1:A1"), System.Type.Missing].Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Green);
                    ws.Range["A1:A1", System.Type.Missing].Font.Size = 28;
                    ws.Range["A2:BJ2", System.Type.Missing].Font.Bold = true;
                    ws.Range[("A2:BJ2"), System.Type.Missing].Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);

                    // Only row 3 is explicitly set to not bold; the later data rows keep the sheet
                    // default.
                    ws.Range["A3:BJ3", System.Type.Missing].Font.Bold = false;

                    //Cabecera
                    for (int i = 0; i < tablaInformacion.Columns.Count; i++)
                    {
                        // Column names come from the DataTable in its current column order, now
                        // without "Enviado".
                        ws.Cells[2, i + 1] = tablaInformacion.Columns[i].ColumnName;
                    }
                    //Campos 
                    for (int i = 0; i < tablaInformacion.Rows.Count; i++)
                    {
                        for (int j = 0; j < tablaInformacion.Columns.Count; j++)
                        {
                            // Each cell is written with its own COM call, so 500 rows by 20
                            // columns means 10,000 calls.
                            ws.Cells[i + 3, j + 1] = tablaInformacion.Rows[i][j];
                        }
                    }
                    //Celdas
                    ws.Cells.Select();
                    // Every column is auto-fitted to the written content, and then the selection
                    // returns to A1.
                    ws.Cells.EntireColumn.AutoFit();
                    ws.Range["A1", System.Type.Missing].Select();

                    //Si la ruta no es vacio se manda guardar el archivo, si no se deja como visible para que el cliente de excel lo guarde
                    if (pathCompleto != null && pathCompleto != "")
                    {
                        try
                        {
                            // SaveAs receives only the path, leaving the file format and the other
                            // options at their defaults.
                            ws.SaveAs(pathCompleto, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                            excel.Quit();
                        }
                        catch (Exception ex)
                        {
                            // Quit is called after both a successful and a failed save, and a save
                            // error is only reported, not rethrown, so the void method gives the
                            // caller no sign of it.
                            excel.Quit();
                            Formato.General.ControlExcepciones.MensajeError("Información", "Ocurrio un error al generar el reporte de Excel");
                        }
                    }
                    else
                        excel.Visible = true;
                }catch (Exception ex){
                        // Any failure before the save step ends here, such as a missing "Enviado"
                        // column or a COM error while writing cells. Excel is quit only if it was
                        // created.
                        if (excel != null) excel.Quit();
                        Formato.General.ControlExcepciones.MensajeError("Información", "Ocurrio un error al generar el reporte de Excel");
                    }
            }
        }
    }
}
