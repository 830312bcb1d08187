/*
 * Event handlers that keep the address combo boxes of frmFormatoB2 in step with each other.
 * Choosing a road type or a settlement type reloads the matching name list for the selected state,
 * municipality and locality. Choosing a sentinel entry lets the user type and save a new catalog
 * value. Each list gets two sentinels after its catalog rows: "ALTA PARA SU VALIDACIÓN..." with
 * key "0", which opens frmAgregaDato to capture a new value, and "NINGUNO" with key "-0", meaning
 * none. int.Parse turns both "0" and "-0" into 0, so the handlers tell them apart by comparing the
 * key string. Setting SelectedIndex from inside a handler raises SelectedIndexChanged again, so
 * selecting a newly saved item runs the same handler a second time with that item.
 */
using System;
using System.Windows.Forms;

namespace Formato
{
    public partial class frmFormatoB2 : Form
    {
        /// <summary>
        /// Runs when the main road type changes. A positive type key with a full location refills
        /// cboNombreVialidad. The "0" key (ALTA) asks for a new road type and saves it. The "-0"
        /// key (NINGUNO) leaves only NINGUNO in the name list.
        /// </summary>
        private void cboTipoVialidad_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboSender = (ComboBox)sender;
            // Setting SelectedIndex to -1 below raises this event again, and this guard turns that
            // second call into a no-op.
            if (cboSender.SelectedIndex != -1)
            {
                // Each key starts at 0, so any key that fails to parse stays 0 and fails the
                // positive checks below.
                int cveEntidad = 0,
                    cveMunicipio = 0,
                    cveLocalidad = 0,
                    cveVialidad = 0;

                // The type key is parsed first. If a location combo has no selection, the cast
                // with as yields null and the exception jumps to the catch with the type key
                // already set. For example, choosing ALTA with no municipality leaves cveVialidad
                // at 0, shows the warning, and still reaches the add-new-type branch.
                try
                {
                    // The road type key comes from ValueStr, which can hold "-0". The location
                    // keys come from Value.
                    cveVialidad = int.Parse((cboTipoVialidad.SelectedItem as ItemCombo).ValueStr.ToString());
                    cveEntidad = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                    cveMunicipio = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                    cveLocalidad = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                }
                catch
                {
                    // Any failure lands here, whether a missing selection or non-numeric text. The
                    // handler shows the warning but does not return, so the branches below still
                    // run with whatever keys were parsed before the failure.
                    General.ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para seleccionar el nombre de vialidad.");
                }
                // All four keys must be positive. The sentinel keys and any unparsed values fail
                // here.
                if (cveEntidad > 0 && cveMunicipio > 0 && cveLocalidad > 0 && cveVialidad > 0)
                {
                    // The name list is rebuilt from scratch, so the two sentinels below can be
                    // added without duplicate checks.
                    cboNombreVialidad.Items.Clear();
                    // The catalog query takes the four numeric keys. Each returned row's name key
                    // and text become one ItemCombo.
                    foreach (var item in Modelo.Clases.Vialidad.ObtenerListadoVialidad(cveEntidad, cveMunicipio, cveLocalidad, cveVialidad))
                    {
                        cboNombreVialidad.Items.Add(new ItemCombo { ValueStr = item.getCveNomVial(), Text = item.NomVial });
                    }
                    // The sentinels always follow the catalog rows. Key "0" starts the
                    // add-new-name flow in cboNombreVialidad_SelectedIndexChanged; key "-0" stands
                    // for no road name.
                    cboNombreVialidad.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    cboNombreVialidad.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                }
                else if (cveVialidad == 0 && cboTipoVialidad.SelectedItem != null)
                {
                    // Reached when the type key parsed to 0. The raw string decides the path: "-0"
                    // is NINGUNO, and any other zero key, such as ALTA's "0", opens the dialog for
                    // a new type.
                    if ((cboTipoVialidad.SelectedItem as ItemCombo).ValueStr.ToString() != "-0")
                    {
                        string strTipoVialidad = "";
                        frmAgregaDato frmDato = new frmAgregaDato();
                        // SolicitaDato shows the prompt and returns the typed text. That text is
                        // only used when ValidaDato is true afterwards.
                        strTipoVialidad = frmDato.SolicitaDato("Tipo de vialidad", "Ingrese el nuevo Tipo de vialidad:", true);
                        if (frmDato.ValidaDato)
                        {
                            Modelo.Clases.TipoVial tipoVialidad = new Modelo.Clases.TipoVial();
                            // The new type is built with key "0", the typed name and 1. The
                            // integer that Guardar returns becomes the ValueStr of every new combo
                            // item below.
                            tipoVialidad.Agregar("0", strTipoVialidad, 1);
                            int intResultado = tipoVialidad.Guardar();
                            // The new type is added to all four road-type combos: main road, both
                            // between-roads and the rear road. Each of them can then offer it
                            // without a reload.
                            cboTipoVialidad.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            cboEntreVialidadesTipo1.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            cboEntreVialidadesTipo2.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            cboVialidadPosteriorTipo1.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            // FindStringExact matches the whole text, ignoring case, and returns
                            // the first match. The index change re-raises this handler, which
                            // loads road names when the saved key is positive and the location is
                            // complete.
                            cboTipoVialidad.SelectedIndex = cboTipoVialidad.FindStringExact(strTipoVialidad);
                        }
                        else
                        {
                            // On cancel the selection is cleared so ALTA does not stay selected.
                            // The event this raises is stopped by the -1 guard.
                            cboTipoVialidad.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        // A NINGUNO type has no names, so the name list is emptied and keeps only
                        // the NINGUNO entry.
                        cboNombreVialidad.Items.Clear();
                        if (cboNombreVialidad.FindString("NINGUNO") < 0)
                        {
                            cboNombreVialidad.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as cboTipoVialidad_SelectedIndexChanged, for the second between-roads type,
        /// filling cboEntreVialidadesNombre2.
        /// </summary>
        private void cboEntreVialidadesTipo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboSender = (ComboBox)sender;
            if (cboSender.SelectedIndex != -1)
            {
                int cveEntidad = 0,
                    cveMunicipio = 0,
                    cveLocalidad = 0,
                    cveVialidad = 0;

                // The catch is empty here, unlike the main road handler. A missing location just
                // leaves zeros, and the refill below is skipped without a message.
                try
                {
                    // The type key is read before the location keys, so a zero type key survives a
                    // later location failure and can still reach the add-new-type branch.
                    cveVialidad = int.Parse((cboEntreVialidadesTipo2.SelectedItem as ItemCombo).ValueStr.ToString());
                    cveEntidad = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                    cveMunicipio = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                    cveLocalidad = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                }
                catch
                {
                }
                if (cveEntidad > 0 && cveMunicipio > 0 && cveLocalidad > 0 && cveVialidad > 0)
                {
                    cboEntreVialidadesNombre2.Items.Clear();
                    // The catalog query uses the same four keys as the main road list, but with
                    // the type chosen in cboEntreVialidadesTipo2.
                    foreach (var item in Modelo.Clases.Vialidad.ObtenerListadoVialidad(cveEntidad, cveMunicipio, cveLocalidad, cveVialidad))
                    {
                        cboEntreVialidadesNombre2.Items.Add(new ItemCombo { ValueStr = item.getCveNomVial(), Text = item.NomVial });
                    }
                    // FindString matches any item whose text starts with the given text, ignoring
                    // case. A catalog name beginning with the sentinel text therefore counts as
                    // present, and the sentinel is not added.
                    if (cboEntreVialidadesNombre2.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboEntreVialidadesNombre2.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                    if (cboEntreVialidadesNombre2.FindString("NINGUNO") < 0)
                    {
                        cboEntreVialidadesNombre2.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                    }
                }
                else if (cveVialidad == 0 && cboEntreVialidadesTipo2.SelectedItem != null)
                {
                    // "-0" (NINGUNO) skips the dialog. Any other key that parsed to 0 asks for a
                    // new road type.
                    if ((cboEntreVialidadesTipo2.SelectedItem as ItemCombo).ValueStr.ToString() != "-0")
                    {
                        string strTipoVialidad = "";
                        frmAgregaDato frmDato = new frmAgregaDato();
                        strTipoVialidad = frmDato.SolicitaDato("Tipo de vialidad", "Ingrese el nuevo Tipo de vialidad:", true);
                        if (frmDato.ValidaDato)
                        {
                            Modelo.Clases.TipoVial tipoVialidad = new Modelo.Clases.TipoVial();
                            tipoVialidad.Agregar("0", strTipoVialidad, 1);
                            // The saved type's integer key is shared by the four items added
                            // below.
                            int intResultado = tipoVialidad.Guardar();
                            // This combo gets the new type first, then the other three road-type
                            // combos, so every road section can pick it.
                            cboEntreVialidadesTipo2.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            cboEntreVialidadesTipo1.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            cboTipoVialidad.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            cboVialidadPosteriorTipo1.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            // Selecting the new type re-raises this handler, which loads its names
                            // when the key is positive and the location is complete.
                            cboEntreVialidadesTipo2.SelectedIndex = cboEntreVialidadesTipo2.FindStringExact(strTipoVialidad);
                        }
                        else
                        {
                            // Cancelling clears the selection; the -1 guard ignores the resulting
                            // event.
                            cboEntreVialidadesTipo2.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        // A NINGUNO type leaves only NINGUNO in the second between-roads name
                        // list.
                        cboEntreVialidadesNombre2.Items.Clear();
                        if (cboEntreVialidadesNombre2.FindString("NINGUNO") < 0)
                        {
                            cboEntreVialidadesNombre2.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow for the rear road type, filling cboVialidadPosteriorNombre from the catalog or
        /// starting the add-new-type dialog.
        /// </summary>
        private void cboVialidadPosteriorTipo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboSender = (ComboBox)sender;
            if (cboSender.SelectedIndex != -1)
            {
                int cveEntidad = 0,
                    cveMunicipio = 0,
                    cveLocalidad = 0,
                    cveVialidad = 0;

                // As in the second between-roads handler, parse failures are swallowed, and
                // unparsed keys stay 0.
                try
                {
                    cveVialidad = int.Parse((cboVialidadPosteriorTipo1.SelectedItem as ItemCombo).ValueStr.ToString());
                    cveEntidad = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                    cveMunicipio = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                    cveLocalidad = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                }
                catch
                {
                }
                // The rear road names load only when the type and all three location keys are
                // positive.
                if (cveEntidad > 0 && cveMunicipio > 0 && cveLocalidad > 0 && cveVialidad > 0)
                {
                    cboVialidadPosteriorNombre.Items.Clear();
                    foreach (var item in Modelo.Clases.Vialidad.ObtenerListadoVialidad(cveEntidad, cveMunicipio, cveLocalidad, cveVialidad))
                    {
                        cboVialidadPosteriorNombre.Items.Add(new ItemCombo { ValueStr = item.getCveNomVial(), Text = item.NomVial });
                    }
                    // Each sentinel is added only when no item starting with its text is already
                    // in the list.
                    if (cboVialidadPosteriorNombre.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboVialidadPosteriorNombre.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                    if (cboVialidadPosteriorNombre.FindString("NINGUNO") < 0)
                    {
                        cboVialidadPosteriorNombre.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                    }
                }
                else if (cveVialidad == 0 && cboVialidadPosteriorTipo1.SelectedItem != null)
                {
                    // The key string separates NINGUNO ("-0") from ALTA ("0"), since both parse to
                    // 0.
                    if ((cboVialidadPosteriorTipo1.SelectedItem as ItemCombo).ValueStr.ToString() != "-0")
                    {
                        string strTipoVialidad = "";
                        frmAgregaDato frmDato = new frmAgregaDato();
                        strTipoVialidad = frmDato.SolicitaDato("Tipo de vialidad", "Ingrese el nuevo Tipo de vialidad:", true);
                        if (frmDato.ValidaDato)
                        {
                            Modelo.Clases.TipoVial tipoVialidad = new Modelo.Clases.TipoVial();
                            tipoVialidad.Agregar("0", strTipoVialidad, 1);
                            int intResultado = tipoVialidad.Guardar();
                            // The new rear road type is also added to the main and both
                            // between-roads type combos.
                            cboVialidadPosteriorTipo1.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            cboEntreVialidadesTipo2.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            cboEntreVialidadesTipo1.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            cboTipoVialidad.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strTipoVialidad });
                            // Selecting by exact text re-raises this handler with the saved key.
                            cboVialidadPosteriorTipo1.SelectedIndex = cboVialidadPosteriorTipo1.FindStringExact(strTipoVialidad);
                        }
                        else
                        {
                            cboVialidadPosteriorTipo1.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        // A NINGUNO type reduces the rear road name list to the NINGUNO entry.
                        cboVialidadPosteriorNombre.Items.Clear();
                        if (cboVialidadPosteriorNombre.FindString("NINGUNO") < 0)
                        {
                            cboVialidadPosteriorNombre.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the settlement type changes. The "0" key (not "-0") asks for and saves a new
        /// settlement type. Afterwards the settlement name list is reloaded for the chosen type and
        /// location, and sentinel entries are ensured on the name list and on the four road-type
        /// combos.
        /// </summary>
        private void cboTipoAsentamientoHumano_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboSender = (ComboBox)sender;
            if (cboSender.SelectedIndex != -1)
            {
                int intCveTipoAsentamiento = 0;
                string strNomAsentamiento = "";
                if (cboTipoAsentamientoHumano.SelectedItem != null)
                {
                    // Every item in this combo must carry integer text in ValueStr, because
                    // int.Parse has no try block or fallback here.
                    intCveTipoAsentamiento = int.Parse((cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr.ToString());
                    if (intCveTipoAsentamiento == 0)
                    {
                        // Only the raw string tells ALTA from NINGUNO. "-0" skips the dialog and
                        // falls through to reload the names.
                        if ((cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr.ToString() != "-0")
                        {
                            frmAgregaDato frmDato = new frmAgregaDato();
                            strNomAsentamiento = frmDato.SolicitaDato("Tipo de asentamiento humano", "Ingrese el nuevo Tipo de asentamiento humano:", true);
                            if (frmDato.ValidaDato)
                            {
                                Modelo.Clases.TipoAsentamiento re = new Modelo.Clases.TipoAsentamiento();
                                re.Agregar("0", strNomAsentamiento, 1);
                                // Guardar's integer result becomes the new item's key. Only this
                                // combo receives the new settlement type.
                                int intResultado = re.Guardar();
                                cboTipoAsentamientoHumano.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strNomAsentamiento });
                                // Selecting the new item re-raises this handler. When that nested
                                // call returns, this call continues below with the same selected
                                // item.
                                cboTipoAsentamientoHumano.SelectedIndex = cboTipoAsentamientoHumano.FindStringExact(strNomAsentamiento);
                            }
                            else
                            {
                                // On cancel the selection is cleared, and the return skips the
                                // reload, so the name list keeps its previous items.
                                cboTipoAsentamientoHumano.SelectedIndex = -1;
                                return;
                            }
                        }
                    }
                    // The name list is emptied and deselected before reloading, so names from the
                    // previous type do not remain.
                    cboNombreAsentamiento.Items.Clear();
                    cboNombreAsentamiento.SelectedIndex = -1;
                    // The settlement type is looked up from the selected ValueStr, and its key is
                    // what the listing below receives.
                    Modelo.Clases.TipoAsentamiento tipoAsentamiento = new Modelo.Clases.TipoAsentamiento().ObtenerTipoAsentamiento((cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr.ToString());
                    // With no locality selected, the listing is skipped and the name list gets
                    // only the sentinels.
                    if (cboLocalidad.SelectedItem != null)
                    {
                        // Location keys are zero-padded to fixed widths: 2 digits for the state, 3
                        // for the municipality and 4 for the locality. For example, state 9,
                        // municipality 15 and locality 1 are sent as "09", "015" and "0001".
                        foreach (var item in tipoAsentamiento.ObtenerListadoAsentamiento(tipoAsentamiento.getCveTipoAsentamiento().ToString(), (cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString("00"), (cboMunicipio.SelectedItem as ItemCombo).Value.ToString("000"), (cboLocalidad.SelectedItem as ItemCombo).Value.ToString("0000")))
                        {
                            cboNombreAsentamiento.Items.Add(new ItemCombo { ValueStr = item.getCveNomAsen(), Text = item.NomAsen });
                        }
                    }
                    // The ALTA entry lets cboNombreAsentamiento_SelectedIndexChanged register a
                    // new settlement name.
                    if (cboNombreAsentamiento.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboNombreAsentamiento.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                    // The road-type combos get their sentinels here too. Each is added only when
                    // FindString finds no item starting with that text, so repeated type changes
                    // do not stack duplicates.
                    if (cboTipoVialidad.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboTipoVialidad.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                    if (cboNombreAsentamiento.FindString("NINGUNO") < 0)
                    {
                        cboNombreAsentamiento.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                    }
                    if (cboTipoVialidad.FindString("NINGUNO") < 0)
                    {
                        cboTipoVialidad.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                    }
                    // The between-roads and rear road type combos get only NINGUNO here. Their
                    // ALTA entry is added by the name handlers further down.
                    if (cboEntreVialidadesTipo1.FindString("NINGUNO") < 0)
                    {
                        cboEntreVialidadesTipo1.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                    }
                    if (cboEntreVialidadesTipo2.FindString("NINGUNO") < 0)
                    {
                        cboEntreVialidadesTipo2.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                    }
                    if (cboVialidadPosteriorTipo1.FindString("NINGUNO") < 0)
                    {
                        cboVialidadPosteriorTipo1.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                    }
                }
            }
        }

        /// <summary>
        /// Runs when a settlement name is picked. All four keys must parse, or the handler warns
        /// and returns. Choosing key "0" asks for a new settlement name, saves it under the
        /// location key and adds it to the list.
        /// </summary>
        private void cboNombreAsentamiento_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboSender = (ComboBox)sender;
            if (cboSender.SelectedIndex != -1)
            {
                string cveNomAsentamiento = "0";
                string strAsentamiento = "";

                int cveEntidad = 0,
                cveMunicipio = 0,
                cveLocalidad = 0,
                cveTipoAsentamiento = 0;

                try
                {
                    // The settlement type key is parsed as well, so a missing settlement type also
                    // triggers the warning. A "-0" type parses to 0 and passes.
                    cveTipoAsentamiento = int.Parse((cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr.ToString());
                    cveEntidad = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                    cveMunicipio = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                    cveLocalidad = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                }
                catch
                {
                    General.ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para seleccionar el nombre de vialidad.");
                    // Returning here skips both the add-new-name flow and the road-type sentinel
                    // checks.
                    return;
                }
                if (cboNombreAsentamiento.SelectedItem != null)
                {
                    cveNomAsentamiento = (cboNombreAsentamiento.SelectedItem as ItemCombo).ValueStr.ToString();
                    // Only "0" opens the dialog. "-0" (NINGUNO) is a different string and goes
                    // straight to the sentinel checks.
                    if (cveNomAsentamiento == "0")
                    {
                        /*Pidiendo el dato*/
                        frmAgregaDato frmDato = new frmAgregaDato();
                        strAsentamiento = frmDato.SolicitaDato("Nombre del asentamiento humano", "Ingrese el nuevo nombre de asentamiento humano:", true);
                        if (frmDato.ValidaDato)
                        {
                            Modelo.Clases.Asentamiento asentamiento = new Modelo.Clases.Asentamiento();
                            // The settlement's location key joins state, municipality and locality
                            // padded to 2, 3 and 4 digits, 9 characters in all. State 9,
                            // municipality 15 and locality 1 give "090150001".
                            string clave = (cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString("00");
                            clave += (cboMunicipio.SelectedItem as ItemCombo).Value.ToString("000");
                            clave += (cboLocalidad.SelectedItem as ItemCombo).Value.ToString("0000");
                            Modelo.Clases.TipoAsentamiento tipoAsentamiento = new Modelo.Clases.TipoAsentamiento().ObtenerTipoAsentamiento((cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr.ToString());
                            // Agregar receives the location key, the typed name, the type object
                            // looked up from the type combo's ValueStr, and 1.
                            asentamiento.Agregar(clave, strAsentamiento, tipoAsentamiento, 1);
                            int intResultado = asentamiento.Guardar();
                            // The item's key is read from the settlement object through
                            // getCveNomAsen after Guardar, not from Guardar's return value.
                            cboNombreAsentamiento.Items.Add(new ItemCombo { ValueStr = asentamiento.getCveNomAsen(), Text = strAsentamiento });
                            // Selecting the new item re-raises this handler. As long as its key is
                            // not "0", the dialog does not open again.
                            cboNombreAsentamiento.SelectedIndex = cboNombreAsentamiento.FindStringExact(strAsentamiento);
                        }
                        else
                        {
                            cboNombreAsentamiento.SelectedIndex = -1;
                        }
                    }
                    // After any pick, the main road-type combo is made to offer ALTA and NINGUNO
                    // so road entry can continue.
                    if (cboTipoVialidad.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboTipoVialidad.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                    if (cboTipoVialidad.FindString("NINGUNO") < 0)
                    {
                        cboTipoVialidad.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                    }
                }
            }
        }

        /// <summary>
        /// Runs when a main road name is picked. Choosing key "0" with a complete location and a
        /// positive road type asks for a new road name and saves it. If anything is missing, a
        /// warning is shown instead.
        /// </summary>
        private void cboNombreVialidad_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboSender = (ComboBox)sender;
            if (cboSender.SelectedIndex != -1)
            {
                string cveNomVialidad = "0";
                int cveEntidad = 0,
                    cveMunicipio = 0,
                    cveLocalidad = 0 ;
                string cveVialidad = "0";
                string strNomVial = "";
                if (cboNombreVialidad.SelectedItem != null)
                {
                    // Location and type are read with null checks rather than a try block. A
                    // missing selection yields 0, or "0" for the type, and blocks the add-new
                    // branch.
                    cveEntidad = (cboEntidadFederativa.SelectedItem != null) ? int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveMunicipio = (cboMunicipio.SelectedItem != null) ? int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveLocalidad = (cboLocalidad.SelectedItem != null) ? int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString()) : 0 ;
                    cveVialidad = (cboTipoVialidad.SelectedItem != null) ? (cboTipoVialidad.SelectedItem as ItemCombo).ValueStr.ToString() : "0" ;
                    cveNomVialidad = (cboNombreVialidad.SelectedItem as ItemCombo).ValueStr.ToString();
                    // && short-circuits, so int.Parse on the type key runs only after the location
                    // checks pass. A "-0" type parses to 0 and fails this test, so picking ALTA
                    // under a NINGUNO type ends in the warning.
                    if (cveNomVialidad == "0" && cveEntidad > 0 && cveMunicipio > 0 && cveLocalidad > 0 && int.Parse(cveVialidad) > 0)
                    {
                        /*Pidiendo el dato*/
                        frmAgregaDato frmDato = new frmAgregaDato();
                        strNomVial = frmDato.SolicitaDato("Nombre de vialidad", "Ingrese el nuevo nombre de vialidad:", true);
                        if (frmDato.ValidaDato)
                        {
                            Modelo.Clases.Vialidad vialidad = new Modelo.Clases.Vialidad();
                            // The location key uses D2, D3 and D4, which pad non-negative ints
                            // like "00", "000" and "0000": state 14, municipality 39 and locality
                            // 1 give "140390001". The road type object is looked up by the type
                            // combo's key string, and "R" and 1 are passed as given.
                            vialidad.Agregar(cveEntidad.ToString("D2") + cveMunicipio.ToString("D3") + cveLocalidad.ToString("D4"), strNomVial, new Modelo.Clases.TipoVial().ObtenerTipoVial(cveVialidad), "R", 1);
                            // For roads, Guardar returns the new key as a string, which becomes
                            // the item's ValueStr directly.
                            String intResultado = vialidad.Guardar();
                            cboNombreVialidad.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strNomVial});
                            // Selecting the new item re-raises this handler. With a key other than
                            // "0", that call only re-checks the ALTA entry on the type combo.
                            cboNombreVialidad.SelectedIndex = cboNombreVialidad.FindStringExact(strNomVial);
                        }
                        else
                        {
                            // Cancelling clears the selection; the -1 guard stops the resulting
                            // event.
                            cboNombreVialidad.SelectedIndex = -1;
                        }
                    }
                    else if (cveNomVialidad == "0")
                    {
                        // Reached for ALTA when the state, municipality, locality or a positive
                        // road type is missing. The selection stays on ALTA.
                        General.ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para agregar un nuevo nombre de vialidad.");
                    }
                    // Restores the ALTA entry on the road-type combo if it is absent, so the user
                    // can add a type and then retry the name.
                    if (cboTipoVialidad.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboTipoVialidad.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as cboNombreVialidad_SelectedIndexChanged for the first between-roads name.
        /// The road type comes from cboEntreVialidadesTipo1.
        /// </summary>
        private void cboEntreVialidadesNombre1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboSender = (ComboBox)sender;
            if (cboSender.SelectedIndex != -1)
            {
                string cveNomVialidad = "0";
                int cveEntidad = 0,
                    cveMunicipio = 0,
                    cveLocalidad = 0 ;
                string cveVialidad = "0";
                string strNomVial = "";
                if (cboEntreVialidadesNombre1.SelectedItem != null)
                {
                    cveEntidad = (cboEntidadFederativa.SelectedItem != null) ? int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveMunicipio = (cboMunicipio.SelectedItem != null) ? int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveLocalidad = (cboLocalidad.SelectedItem != null) ? int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString()) : 0 ;
                    // The road type here is read from the first between-roads type combo, not from
                    // the main road type.
                    cveVialidad = (cboEntreVialidadesTipo1.SelectedItem != null) ? (cboEntreVialidadesTipo1.SelectedItem as ItemCombo).ValueStr.ToString() : "0" ;
                    cveNomVialidad = (cboEntreVialidadesNombre1.SelectedItem as ItemCombo).ValueStr.ToString();
                    // The same four conditions as for the main road gate the add-new-name dialog.
                    if (cveNomVialidad == "0" && cveEntidad > 0 && cveMunicipio > 0 && cveLocalidad > 0 && int.Parse(cveVialidad) > 0)
                    {
                        /*Pidiendo el dato*/
                        frmAgregaDato frmDato = new frmAgregaDato();
                        strNomVial = frmDato.SolicitaDato("Nombre de vialidad", "Ingrese el nuevo nombre de vialidad:", true);
                        if (frmDato.ValidaDato)
                        {
                            Modelo.Clases.Vialidad vialidad = new Modelo.Clases.Vialidad();
                            // The location key is built the same way, 2 + 3 + 4 zero-padded
                            // digits, with the type looked up from cboEntreVialidadesTipo1's key.
                            vialidad.Agregar(cveEntidad.ToString("D2") + cveMunicipio.ToString("D3") + cveLocalidad.ToString("D4"), strNomVial, new Modelo.Clases.TipoVial().ObtenerTipoVial(cveVialidad), "R", 1);
                            String intResultado = vialidad.Guardar();
                            // The string key from Guardar is used as the new item's ValueStr.
                            cboEntreVialidadesNombre1.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strNomVial });
                            cboEntreVialidadesNombre1.SelectedIndex = cboEntreVialidadesNombre1.FindStringExact(strNomVial);
                        }
                        else
                        {
                            cboEntreVialidadesNombre1.SelectedIndex = -1;
                        }
                    }
                    else if (cveNomVialidad == "0")
                    {
                        // Shown when ALTA is picked but the location or the first between-roads
                        // type is incomplete.
                        General.ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para agregar un nuevo nombre de vialidad.");
                    }
                    // Each name handler restores ALTA only on its own paired type combo.
                    if (cboEntreVialidadesTipo1.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboEntreVialidadesTipo1.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                }
            }
        }

        /// <summary>
        /// Same flow for the second between-roads name, paired with cboEntreVialidadesTipo2 for
        /// both the road type key and the ALTA entry.
        /// </summary>
        private void cboEntreVialidadesNombre2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboSender = (ComboBox)sender;
            if (cboSender.SelectedIndex != -1)
            {
                string cveNomVialidad = "0";
                int cveEntidad = 0,
                    cveMunicipio = 0,
                    cveLocalidad = 0 ;
                string cveVialidad = "0";
                string strNomVial = "";
                if (cboEntreVialidadesNombre2.SelectedItem != null)
                {
                    cveEntidad = (cboEntidadFederativa.SelectedItem != null) ? int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveMunicipio = (cboMunicipio.SelectedItem != null) ? int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveLocalidad = (cboLocalidad.SelectedItem != null) ? int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString()) : 0 ;
                    // The road type key comes from cboEntreVialidadesTipo2. "-0" parses to 0 and
                    // blocks the add-new branch.
                    cveVialidad = (cboEntreVialidadesTipo2.SelectedItem != null) ? (cboEntreVialidadesTipo2.SelectedItem as ItemCombo).ValueStr.ToString() : "0" ;
                    cveNomVialidad = (cboEntreVialidadesNombre2.SelectedItem as ItemCombo).ValueStr.ToString();
                    if (cveNomVialidad == "0" && cveEntidad > 0 && cveMunicipio > 0 && cveLocalidad > 0 && int.Parse(cveVialidad) > 0)
                    {
                        /*Pidiendo el dato*/
                        frmAgregaDato frmDato = new frmAgregaDato();
                        strNomVial = frmDato.SolicitaDato("Nombre de vialidad", "Ingrese el nuevo nombre de vialidad:", true);
                        if (frmDato.ValidaDato)
                        {
                            Modelo.Clases.Vialidad vialidad = new Modelo.Clases.Vialidad();
                            // The new road is saved under the zero-padded location key with the
                            // type looked up from the second between-roads type.
                            vialidad.Agregar(cveEntidad.ToString("D2") + cveMunicipio.ToString("D3") + cveLocalidad.ToString("D4"), strNomVial, new Modelo.Clases.TipoVial().ObtenerTipoVial(cveVialidad), "R", 1);
                            String intResultado = vialidad.Guardar();
                            cboEntreVialidadesNombre2.Items.Add(new ItemCombo { ValueStr = intResultado.ToString(), Text = strNomVial });
                            cboEntreVialidadesNombre2.SelectedIndex = cboEntreVialidadesNombre2.FindStringExact(strNomVial);
                        }
                        else
                        {
                            // On cancel the selection is cleared, and the -1 guard ignores the
                            // event this raises.
                            cboEntreVialidadesNombre2.SelectedIndex = -1;
                        }
                    }
                    else if (cveNomVialidad == "0")
                    {
                        General.ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para agregar un nuevo nombre de vialidad.");
                    }
                    // Puts ALTA back on the second between-roads type combo when no item starting
                    // with that text is present.
                    if (cboEntreVialidadesTipo2.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboEntreVialidadesTipo2.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                }
            }
        }
    }
}
