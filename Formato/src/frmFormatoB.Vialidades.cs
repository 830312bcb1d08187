/*
 * Drives the cascading road and settlement combos of frmFormatoB. Each SelectedIndexChanged
 * handler reads the entity, municipality and locality keys already chosen, fills a dependent name
 * list from the Formato.Modelo.Clases catalogs, and turns two special entries into actions. An
 * item whose ValueStr is "0" ("ALTA PARA SU VALIDACIÓN...") opens frmAgregaDato, saves the typed
 * value through the catalog class's Agregar and then Guardar, appends it and selects it. "-0"
 * ("NINGUNO") means no value; since int.Parse("-0") gives 0, it is told apart from "0" only by
 * comparing strings. Selecting a new item in code raises the handler again, and that second pass
 * loads the dependent list.
 */
using System;
using System.Windows.Forms;
using Formato.General;

namespace Formato
{
    public partial class frmFormatoB : Form
    {
        /// <summary>
        /// Método en el cual se muestran elementos adicionales
        /// para ingresar un nuevo valor en el catálogo y establecer valor por defecto
        /// </summary>
        private void cboTipoVialidad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler does nothing when the selection was cleared. This check also stops the
            // re-entry that happens when SelectedIndex is set to -1 further down.
            ComboBox combo = (ComboBox)sender;
            if (combo.SelectedIndex != -1)
            {
                // All four keys start at 0, so any key the try block fails to read keeps the
                // all-positive test below false.
                int cveEnt = 0, cveMun = 0, cveLoc = 0, cveTipVia = 0;
                try
                {
                    // The road type is parsed first. If a later combo has no selection, the type
                    // keeps its parsed value while the rest stay 0. For example, picking "ALTA"
                    // with no locality gives cveTipVia 0 and cveLoc 0, so the warning shows and
                    // the add-type branch still runs.
                    cveTipVia = int.Parse((cboTipoVialidad.SelectedItem as ItemCombo).ValueStr.ToString());
                    cveEnt = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                    cveMun = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                    cveLoc = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                }
                catch
                {
                    // The warning does not end the handler. Execution falls through to the key
                    // checks, which decide what happens next.
                    ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para seleccionar el nombre de vialidad.");
                }

                // Names load only when all four keys are positive. A type of "0" or "-0" parses to
                // 0 and goes to the else branch instead.
                if (cveEnt > 0 && cveMun > 0 && cveLoc > 0 &&  cveTipVia > 0) // Todos los datos tienen valor distinto de 0
                {
                    // The list is cleared first, so the two special entries added after the loop
                    // appear once each, after the catalog names.
                    cboNombreVialidad.Items.Clear();
                    // ObtenerListadoVialidad supplies the road names for this place and type. Each
                    // becomes an item whose ValueStr is the name key from getCveNomVial.
                    foreach (Formato.Modelo.Clases.Vialidad item in Formato.Modelo.Clases.Vialidad.ObtenerListadoVialidad(cveEnt, cveMun, cveLoc, cveTipVia))
                    {
                        cboNombreVialidad.Items.Add(new ItemCombo() { ValueStr = item.getCveNomVial(), Text = item.NomVial });
                    }
                    // These two entries let cboNombreVialidad_SelectedIndexChanged either prompt
                    // for a new name ("0") or record no name ("-0").
                    cboNombreVialidad.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    cboNombreVialidad.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                }
                else if (cveTipVia == 0 && cboTipoVialidad.SelectedItem != null)
                {
                    // Both special type entries parse to 0, so the raw string decides: anything
                    // other than "-0" here means the user asked to add a type.
                    if ((cboTipoVialidad.SelectedItem as ItemCombo).ValueStr.ToString() != "-0")
                    {
                        string valor = "";
                        // SolicitaDato shows the dialog and returns the typed text. ValidaDato,
                        // read only after that call, tells whether the user confirmed a value.
                        frmAgregaDato dialogo = new frmAgregaDato();
                        valor = dialogo.SolicitaDato("Tipo de vialidad", "Ingrese el nuevo Tipo de vialidad:", true);
                        if (dialogo.ValidaDato)
                        {
                            Formato.Modelo.Clases.TipoVial tipoViaNuevo = new Formato.Modelo.Clases.TipoVial();
                            // The new type is filled by Agregar and then saved by Guardar.
                            // Guardar's int result becomes the ValueStr of every combo entry added
                            // below.
                            tipoViaNuevo.Agregar("0", valor, 1);
                            int cveNumTipoVia = tipoViaNuevo.Guardar();

                            // The same key and text go into all four road-type combos, so a type
                            // added from any one of them can be picked in the others without
                            // reloading.
                            cboTipoVialidad.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });
                            cboEntreVialidadesTipo1.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });
                            cboEntreVialidadesTipo2.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });
                            cboVialidadPosteriorTipo1.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });

                            // FindStringExact returns the first item whose text matches, so an
                            // earlier item with the same text would be selected instead. Setting
                            // SelectedIndex raises this handler again with a positive key, and
                            // that pass loads cboNombreVialidad.
                            cboTipoVialidad.SelectedIndex = cboTipoVialidad.FindStringExact(valor);
                        }
                        else
                        {
                            // Clearing the selection on cancel keeps "ALTA" from staying selected.
                            // The re-entry this causes stops at the SelectedIndex check.
                            cboTipoVialidad.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        // Choosing "NINGUNO" as type leaves the name list with a single "NINGUNO"
                        // entry, because the list is empty after Clear.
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
        /// Same flow as the main road-type handler, but for the second cross street: the type is
        /// read from cboEntreVialidadesTipo2 and the names go to cboEntreVialidadesNombre2.
        /// </summary>
        private void cboEntreVialidadesTipo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (combo.SelectedIndex != -1)
            {
                int cveEnt = 0, cveMun = 0, cveLoc = 0, cveTipVia = 0;
                try
                {
                    // Read failures here are swallowed without a message. A positive type with a
                    // missing locality leads to neither branch, so nothing changes. A type of "0"
                    // or "-0" still reaches the else branch.
                    cveTipVia = int.Parse((cboEntreVialidadesTipo2.SelectedItem as ItemCombo).ValueStr.ToString());
                    cveEnt = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                    cveMun = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                    cveLoc = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                }
                catch
                {
                }

                if (cveEnt > 0 && cveMun > 0 && cveLoc > 0 && cveTipVia > 0) // Todos los datos tienen valor distinto de 0
                {
                    // After Clear, the guarded adds below place each special entry once, after the
                    // catalog names.
                    cboEntreVialidadesNombre2.Items.Clear();
                    foreach (Formato.Modelo.Clases.Vialidad item in Formato.Modelo.Clases.Vialidad.ObtenerListadoVialidad(cveEnt, cveMun, cveLoc, cveTipVia))
                    {
                        cboEntreVialidadesNombre2.Items.Add(new ItemCombo() { ValueStr = item.getCveNomVial(), Text = item.NomVial });
                    }
                    // FindString matches by prefix, ignoring case, and returns -1 when no item
                    // starts with the text.
                    if (cboEntreVialidadesNombre2.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboEntreVialidadesNombre2.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                    if (cboEntreVialidadesNombre2.FindString("NINGUNO") < 0)
                    {
                        cboEntreVialidadesNombre2.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                    }
                }
                else if (cveTipVia == 0 && cboEntreVialidadesTipo2.SelectedItem != null)
                {
                    if ((cboEntreVialidadesTipo2.SelectedItem as ItemCombo).ValueStr.ToString() != "-0")
                    {
                        string valor = "";
                        frmAgregaDato dialogo = new frmAgregaDato();
                        valor = dialogo.SolicitaDato("Tipo de vialidad", "Ingrese el nuevo Tipo de vialidad:", true);
                        if (dialogo.ValidaDato)
                        {
                            Formato.Modelo.Clases.TipoVial tipoViaNuevo = new Formato.Modelo.Clases.TipoVial();
                            tipoViaNuevo.Agregar("0", valor, 1);
                            int cveNumTipoVia = tipoViaNuevo.Guardar();

                            // Adding the type to all four type combos keeps their catalogs
                            // aligned, but only this combo is then selected.
                            cboEntreVialidadesTipo2.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });
                            cboEntreVialidadesTipo1.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });
                            cboTipoVialidad.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });
                            cboVialidadPosteriorTipo1.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });

                            // Selecting the new type re-enters this handler with a positive key,
                            // which loads cboEntreVialidadesNombre2.
                            cboEntreVialidadesTipo2.SelectedIndex = cboEntreVialidadesTipo2.FindStringExact(valor);
                        }
                        else
                        {
                            // On cancel the selection is cleared, and the re-entry stops at the
                            // SelectedIndex check.
                            cboEntreVialidadesTipo2.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        // For "NINGUNO" the dependent name list is reduced to a single "NINGUNO"
                        // entry.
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
        /// Same flow for the next street, pairing cboVialidadPosteriorTipo1 with
        /// cboVialidadPosteriorNombre; read failures are likewise silent.
        /// </summary>
        private void cboVialidadPosteriorTipo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (combo.SelectedIndex != -1)
            {
                int cveEnt = 0, cveMun = 0, cveLoc = 0, cveTipVia = 0;
                try
                {
                    cveTipVia = int.Parse((cboVialidadPosteriorTipo1.SelectedItem as ItemCombo).ValueStr.ToString());
                    cveEnt = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                    cveMun = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                    cveLoc = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                }
                catch
                {
                }

                // Example: entity 9, municipality 15, locality 1 and type 3 all exceed 0, so the
                // names for type 3 are listed. With type "-0" the else branch only resets the name
                // list.
                if (cveEnt > 0 && cveMun > 0 && cveLoc > 0 && cveTipVia > 0) // Todos los datos tienen valor distinto de 0
                {
                    cboVialidadPosteriorNombre.Items.Clear();
                    foreach (Formato.Modelo.Clases.Vialidad item in Formato.Modelo.Clases.Vialidad.ObtenerListadoVialidad(cveEnt, cveMun, cveLoc, cveTipVia))
                    {
                        cboVialidadPosteriorNombre.Items.Add(new ItemCombo() { ValueStr = item.getCveNomVial(), Text = item.NomVial });
                    }
                    if (cboVialidadPosteriorNombre.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboVialidadPosteriorNombre.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                    if (cboVialidadPosteriorNombre.FindString("NINGUNO") < 0)
                    {
                        cboVialidadPosteriorNombre.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                    }
                }
                else if (cveTipVia == 0 && cboVialidadPosteriorTipo1.SelectedItem != null)
                {
                    if ((cboVialidadPosteriorTipo1.SelectedItem as ItemCombo).ValueStr.ToString() != "-0")
                    {
                        string valor = "";
                        frmAgregaDato dialogo = new frmAgregaDato();
                        valor = dialogo.SolicitaDato("Tipo de vialidad", "Ingrese el nuevo Tipo de vialidad:", true);
                        if (dialogo.ValidaDato)
                        {
                            Formato.Modelo.Clases.TipoVial tipoViaNuevo = new Formato.Modelo.Clases.TipoVial();
                            tipoViaNuevo.Agregar("0", valor, 1);
                            int cveNumTipoVia = tipoViaNuevo.Guardar();

                            // The new type is shared with the other three road-type combos before
                            // this one is selected.
                            cboVialidadPosteriorTipo1.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });
                            cboEntreVialidadesTipo2.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });
                            cboEntreVialidadesTipo1.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });
                            cboTipoVialidad.Items.Add(new ItemCombo() { ValueStr = cveNumTipoVia.ToString(), Text = valor });

                            // Selecting the new type raises this handler again, and that pass
                            // fills cboVialidadPosteriorNombre.
                            cboVialidadPosteriorTipo1.SelectedIndex = cboVialidadPosteriorTipo1.FindStringExact(valor);
                        }
                        else
                        {
                            // Cancelling clears the selection so "ALTA" does not remain chosen.
                            cboVialidadPosteriorTipo1.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        // "NINGUNO" as type leaves only a "NINGUNO" name to choose.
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
        /// Método en el cual se muestran elementos adicionales
        /// para ingresar un nuevo valor en el catálogo y establecer valor por defecto
        /// </summary>
        private void cboTipoAsentamientoHumano_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (combo.SelectedIndex != -1)
            {
                int valorT = 0;
                string valor = "";
                if (cboTipoAsentamientoHumano.SelectedItem != null)
                {
                    // There is no try here, so the selected ValueStr must parse as an integer.
                    // Both special entries give 0.
                    valorT = int.Parse((cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr.ToString());
                    // Only "0" triggers the add prompt. "-0" skips it and falls through to the
                    // loading step with "-0" as the type key.
                    if (valorT == 0 && (cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr.ToString() != "-0")
                    {
                        frmAgregaDato dialogo = new frmAgregaDato();
                        valor = dialogo.SolicitaDato("Tipo de asentamiento humano", "Ingrese el nuevo Tipo de asentamiento humano:", true);
                        if (dialogo.ValidaDato)
                        {
                            Formato.Modelo.Clases.TipoAsentamiento tipoAsentamientoNuevo = new Formato.Modelo.Clases.TipoAsentamiento();
                            // The settlement type is filled by Agregar and saved by Guardar.
                            // Guardar's int result becomes the new entry's ValueStr.
                            tipoAsentamientoNuevo.Agregar("0", valor, 1);
                            int cveNumTipoAsentamiento = tipoAsentamientoNuevo.Guardar();

                            cboTipoAsentamientoHumano.Items.Add(new ItemCombo() { ValueStr = cveNumTipoAsentamiento.ToString(), Text = valor });
                            // Selecting the new type raises this handler again, and that nested
                            // pass fills the settlement names. When it returns, this outer call
                            // continues to the clearing step and fills the list once more for the
                            // same type.
                            cboTipoAsentamientoHumano.SelectedIndex = cboTipoAsentamientoHumano.FindStringExact(valor);
                        }
                        else
                        {
                            // Returning on cancel means no settlement list is built for an empty
                            // selection.
                            cboTipoAsentamientoHumano.SelectedIndex = -1;
                            return;
                        }
                    }

                    // Clearing both the items and the selection drops any settlement chosen under
                    // the previous type.
                    cboNombreAsentamiento.Items.Clear();
                    cboNombreAsentamiento.SelectedIndex = -1;
                    // The catalog object for the selected key supplies the type key passed to
                    // ObtenerListadoAsentamiento and also the method that lists the settlements.
                    Formato.Modelo.Clases.TipoAsentamiento obj = new Formato.Modelo.Clases.TipoAsentamiento().ObtenerTipoAsentamiento((cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr.ToString());
                    // Only the locality selection is tested; the entity and municipality combos
                    // are read directly, so they need a selection too. Keys are zero-padded to 2,
                    // 3 and 4 digits, so entity 9, municipality 15 and locality 1 pass as "09",
                    // "015" and "0001".
                    if (cboLocalidad.SelectedItem != null)
                    {
                        foreach (Formato.Modelo.Clases.Asentamiento item in obj.ObtenerListadoAsentamiento(obj.getCveTipoAsentamiento().ToString(), (cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString("00"), (cboMunicipio.SelectedItem as ItemCombo).Value.ToString("000"), (cboLocalidad.SelectedItem as ItemCombo).Value.ToString("0000")))
                        {
                            cboNombreAsentamiento.Items.Add(new ItemCombo() { ValueStr = item.getCveNomAsen(), Text = item.NomAsen });
                        }
                    }
                    // The FindString guards keep repeated selections from adding special entries
                    // twice to combos this handler does not clear.
                    if (cboNombreAsentamiento.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboNombreAsentamiento.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                    // Choosing a settlement type also seeds the road-type combos. cboTipoVialidad
                    // gets "ALTA" and "NINGUNO", and the other three type combos get "NINGUNO", so
                    // each can later be answered with no value.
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
        /// Método en el cual se muestran elementos adicionales
        /// para ingresar un nuevo valor en el catálogo y establecer valor por defecto
        /// </summary>
        private void cboNombreAsentamiento_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (combo.SelectedIndex != -1)
            {
                string valorA = "0";
                string valor = "";
                int cveEnt = 0, cveMun = 0, cveLoc = 0, cveTipAsen = 0;
                try
                {
                    // All four selections must parse. If any combo lacks a selection, the warning
                    // is shown and the handler returns before any prompt.
                    cveTipAsen = int.Parse((cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr.ToString());
                    cveEnt = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                    cveMun = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                    cveLoc = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                }
                catch
                {
                    ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para seleccionar el nombre de vialidad.");
                    return;
                }

                if (cboNombreAsentamiento.SelectedItem != null)
                {
                    valorA = (cboNombreAsentamiento.SelectedItem as ItemCombo).ValueStr.ToString();
                    // Only "0" prompts for a new settlement name. "-0" and real keys go straight
                    // to seeding cboTipoVialidad.
                    if (valorA == "0")
                    {
                        frmAgregaDato dialogo = new frmAgregaDato();
                        valor = dialogo.SolicitaDato("Nombre del asentamiento humano", "Ingrese el nuevo nombre de asentamiento humano:", true);
                        if (dialogo.ValidaDato)
                        {
                            Formato.Modelo.Clases.Asentamiento asentamientoNuevo = new Formato.Modelo.Clases.Asentamiento();
                            // The place key for the new settlement joins the padded entity,
                            // municipality and locality values; for example, 9, 15 and 1 give
                            // "090150001".
                            string claveAsentamiento = (cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString("00");
                            claveAsentamiento += (cboMunicipio.SelectedItem as ItemCombo).Value.ToString("000");
                            claveAsentamiento += (cboLocalidad.SelectedItem as ItemCombo).Value.ToString("0000");

                            // The selected type is resolved to its catalog object, which Agregar
                            // takes together with the place key and the typed name.
                            Formato.Modelo.Clases.TipoAsentamiento obj = new Formato.Modelo.Clases.TipoAsentamiento().ObtenerTipoAsentamiento((cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr.ToString());
                            asentamientoNuevo.Agregar(claveAsentamiento, valor, obj, 1);
                            int cveNumAsentamiento = asentamientoNuevo.Guardar();

                            // The new item's ValueStr is read from getCveNomAsen on the saved
                            // object.
                            cboNombreAsentamiento.Items.Add(new ItemCombo() { ValueStr = asentamientoNuevo.getCveNomAsen(), Text = valor });
                            // Selecting the new name re-enters the handler. That pass sees a key
                            // other than "0", so it only runs the seeding step below.
                            cboNombreAsentamiento.SelectedIndex = cboNombreAsentamiento.FindStringExact(valor);
                        }
                        else
                        {
                            // On cancel the selection is cleared and the re-entry stops at the
                            // SelectedIndex check; the seeding below still runs in this call.
                            cboNombreAsentamiento.SelectedIndex = -1;
                        }
                    }

                    // Picking any settlement name makes sure cboTipoVialidad offers "ALTA" and
                    // "NINGUNO", each added at most once.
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
        /// Método en el cual se muestran elementos adicionales
        /// para ingresar un nuevo valor en el catálogo y establecer valor por defecto
        /// </summary>
        private void cboNombreVialidad_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (combo.SelectedIndex != -1)
            {
                string valorV = "0";
                int cveEnt = 0, cveMun = 0, cveLoc = 0;
                string cveTipVial = "0";
                string valor = "";
                if (cboNombreVialidad.SelectedItem != null)
                {
                    // Each place key is read behind a null check and falls back to 0, and the type
                    // falls back to "0". A missing selection therefore blocks the prompt instead
                    // of throwing.
                    cveEnt = cboEntidadFederativa.SelectedItem != null ? int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveMun = cboMunicipio.SelectedItem != null ? int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveLoc = cboLocalidad.SelectedItem != null ? int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveTipVial = cboTipoVialidad.SelectedItem != null ? (cboTipoVialidad.SelectedItem as ItemCombo).ValueStr.ToString() : "0";
                    valorV = (cboNombreVialidad.SelectedItem as ItemCombo).ValueStr.ToString();
                    // The && chain is evaluated left to right. int.Parse(cveTipVial) runs only for
                    // the "ALTA" entry with all three place keys positive. A type of "-0" parses
                    // to 0 and blocks the prompt.
                    if (valorV == "0" && cveEnt > 0 && cveMun > 0 && cveLoc > 0 && int.Parse(cveTipVial) > 0)
                    {
                        frmAgregaDato dialogo = new frmAgregaDato();
                        valor = dialogo.SolicitaDato("Nombre de vialidad", "Ingrese el nuevo nombre de vialidad:", true);
                        if (dialogo.ValidaDato)
                        {
                            Formato.Modelo.Clases.Vialidad vialidadNueva = new Formato.Modelo.Clases.Vialidad();
                            // The road is saved under the joined place key; for example, entity 9,
                            // municipality 15 and locality 1 give "090150001". The type object is
                            // looked up from its key, and Guardar returns the new name key as a
                            // string.
                            vialidadNueva.Agregar(cveEnt.ToString("D2") + cveMun.ToString("D3") + cveLoc.ToString("D4"), valor, new Formato.Modelo.Clases.TipoVial().ObtenerTipoVial(cveTipVial), "R", 1);
                            string claveNumVial = vialidadNueva.Guardar();

                            cboNombreVialidad.Items.Add(new ItemCombo() { ValueStr = claveNumVial.ToString(), Text = valor });
                            // Selecting the new entry re-enters the handler with a key other than
                            // "0", so no second prompt appears.
                            cboNombreVialidad.SelectedIndex = cboNombreVialidad.FindStringExact(valor);
                        }
                        else
                        {
                            cboNombreVialidad.SelectedIndex = -1;
                        }
                    }
                    else if (valorV == "0")
                    {
                        // When "ALTA" is picked but a place key or the type is missing, only this
                        // warning is shown and the selection stays on "ALTA".
                        ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para agregar un nuevo nombre de vialidad.");
                    }

                    // The road-type combo gets an "ALTA" entry if it lacks one, so a new type can
                    // still be requested from it.
                    if (cboTipoVialidad.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboTipoVialidad.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                }
            }
        }

        /// <summary>
        /// Método en el cual se muestran elementos adicionales
        /// para ingresar un nuevo valor en el catálogo y establecer valor por defecto
        /// </summary>
        private void cboEntreVialidadesNombre1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (combo.SelectedIndex != -1)
            {
                string valorV = "0";
                int cveEnt = 0, cveMun = 0, cveLoc = 0;
                string cveTipVial = "0";
                string valor = "";
                if (cboEntreVialidadesNombre1.SelectedItem != null)
                {
                    cveEnt = cboEntidadFederativa.SelectedItem != null ? int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveMun = cboMunicipio.SelectedItem != null ? int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveLoc = cboLocalidad.SelectedItem != null ? int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    // The type for the first cross street comes from cboEntreVialidadesTipo1 and
                    // falls back to "0" when nothing is selected.
                    cveTipVial = cboEntreVialidadesTipo1.SelectedItem != null ? (cboEntreVialidadesTipo1.SelectedItem as ItemCombo).ValueStr.ToString() : "0";
                    valorV = (cboEntreVialidadesNombre1.SelectedItem as ItemCombo).ValueStr.ToString();
                    // The prompt needs the "ALTA" entry, positive place keys and a positive type;
                    // "-0" as type parses to 0 and blocks it.
                    if (valorV == "0" && cveEnt > 0 && cveMun > 0 && cveLoc > 0 && int.Parse(cveTipVial) > 0)
                    {
                        frmAgregaDato dialogo = new frmAgregaDato();
                        valor = dialogo.SolicitaDato("Nombre de vialidad", "Ingrese el nuevo nombre de vialidad:", true);
                        if (dialogo.ValidaDato)
                        {
                            Formato.Modelo.Clases.Vialidad vialidadNueva = new Formato.Modelo.Clases.Vialidad();
                            // The new name is stored under the joined, zero-padded place key with
                            // the type object for cveTipVial.
                            vialidadNueva.Agregar(cveEnt.ToString("D2") + cveMun.ToString("D3") + cveLoc.ToString("D4"), valor, new Formato.Modelo.Clases.TipoVial().ObtenerTipoVial(cveTipVial), "R", 1);
                            string claveNumVial = vialidadNueva.Guardar();

                            cboEntreVialidadesNombre1.Items.Add(new ItemCombo() { ValueStr = claveNumVial.ToString(), Text = valor });
                            // Selecting the saved entry re-enters the handler with a real key, so
                            // no prompt repeats.
                            cboEntreVialidadesNombre1.SelectedIndex = cboEntreVialidadesNombre1.FindStringExact(valor);
                        }
                        else
                        {
                            cboEntreVialidadesNombre1.SelectedIndex = -1;
                        }
                    }
                    else if (valorV == "0")
                    {
                        // Missing place or type keys only produce this warning; nothing is saved.
                        ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para agregar un nuevo nombre de vialidad.");
                    }

                    // cboEntreVialidadesTipo1 is given its "ALTA" entry at most once.
                    if (cboEntreVialidadesTipo1.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboEntreVialidadesTipo1.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                }
            }
        }

        /// <summary>
        /// Método en el cual se muestran elementos adicionales
        /// para ingresar un nuevo valor en el catálogo y establecer valor por defecto
        /// </summary>
        private void cboEntreVialidadesNombre2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (combo.SelectedIndex != -1)
            {
                string valorV = "0";
                int cveEnt = 0, cveMun = 0, cveLoc = 0;
                string cveTipVial = "0";
                string valor = "";
                if (cboEntreVialidadesNombre2.SelectedItem != null)
                {
                    cveEnt = cboEntidadFederativa.SelectedItem != null ? int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveMun = cboMunicipio.SelectedItem != null ? int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    cveLoc = cboLocalidad.SelectedItem != null ? int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    // The type for the second cross street is read from cboEntreVialidadesTipo2,
                    // with "0" when nothing is selected.
                    cveTipVial = cboEntreVialidadesTipo2.SelectedItem != null ? (cboEntreVialidadesTipo2.SelectedItem as ItemCombo).ValueStr.ToString() : "0";
                    valorV = (cboEntreVialidadesNombre2.SelectedItem as ItemCombo).ValueStr.ToString();
                    // As in the other name handlers, "ALTA" prompts only when entity,
                    // municipality, locality and type are all positive.
                    if (valorV == "0" && cveEnt > 0 && cveMun > 0 && cveLoc > 0 && int.Parse(cveTipVial) > 0)
                    {
                        frmAgregaDato dialogo = new frmAgregaDato();
                        valor = dialogo.SolicitaDato("Nombre de vialidad", "Ingrese el nuevo nombre de vialidad:", true);
                        if (dialogo.ValidaDato)
                        {
                            Formato.Modelo.Clases.Vialidad vialidadNueva = new Formato.Modelo.Clases.Vialidad();
                            // The key passed to Agregar is the padded place key, e.g. "090150001"
                            // for 9, 15 and 1, and Guardar returns the new name key.
                            vialidadNueva.Agregar(cveEnt.ToString("D2") + cveMun.ToString("D3") + cveLoc.ToString("D4"), valor, new Formato.Modelo.Clases.TipoVial().ObtenerTipoVial(cveTipVial), "R", 1);
                            string claveNumVial = vialidadNueva.Guardar();
                            cboEntreVialidadesNombre2.Items.Add(new ItemCombo() { ValueStr = claveNumVial.ToString(), Text = valor });
                            // Selecting the saved entry re-enters the handler with a key other
                            // than "0", so the dialog does not reopen.
                            cboEntreVialidadesNombre2.SelectedIndex = cboEntreVialidadesNombre2.FindStringExact(valor);
                        }
                        else
                        {
                            cboEntreVialidadesNombre2.SelectedIndex = -1;
                        }
                    }
                    else if (valorV == "0")
                    {
                        // With a key missing, "ALTA" only shows the warning and stays selected.
                        ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para agregar un nuevo nombre de vialidad.");
                    }

                    // cboEntreVialidadesTipo2 receives an "ALTA" entry only if none starts with
                    // that text.
                    if (cboEntreVialidadesTipo2.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        cboEntreVialidadesTipo2.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                }
            }
        }
    }
}
